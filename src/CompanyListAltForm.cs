namespace BewAktiv
{
    /// <summary>
    /// The second company list ("~firmenliste2"): the company list in marked-only mode.
    /// </summary>
    public class CompanyListAltForm : CompanyListForm
    {
        public CompanyListAltForm(MainForm form1)
            : base(form1, true)
        {
        }
    }
}
