using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;


namespace BewAktiv
{
    public partial class AboutForm : Form
    {
        private KeyFileReader.KeyData m_keyData;
        MainForm m_form;

        /// <summary>
        /// form1 may be null; every translator use below checks it and keeps the designer text as
        /// the fallback.
        /// </summary>
        public AboutForm(KeyFileReader.KeyData keyData, MainForm form1)
        {
            InitializeComponent();
            m_form = form1;
            m_keyData = keyData;
        }

        private void Info_Load(object sender, EventArgs e)
        {
            try
            {
                if (m_form != null && m_form.translator != null)
                {
                    m_form.translator.Translate(this, null);
                }

                // Only a non-empty Data array switches to the registered texts; null or empty
                // keeps the unregistered ones.
                if (m_keyData.Data != null && m_keyData.Data.Length > 0)
                {
                    string registeredFor = m_form != null && m_form.translator != null ? m_form.translator.GetTranslation("~registeredFor") : lbInformation.Text;
                    // Assigning here replaces the placeholder, so the key lines appended below
                    // follow the heading.
                    lbInformation.Text = registeredFor + Environment.NewLine;

                    foreach (string str in m_keyData.Data)
                    {
                        lbInformation.Text += str + Environment.NewLine;
                    }

                    lbAboutRegState.Text = m_form != null && m_form.translator != null ? m_form.translator.GetTranslation("~aboutRegStateFV") : lbAboutRegState.Text;
                    lbaboutText.Text = m_form != null && m_form.translator != null ? m_form.translator.GetTranslation("~infoAboutFullVersionFV") : lbaboutText.Text;
                }

                DateTime now = DateTime.Now;
                DateTime basisDate = new DateTime(2013, 1, 1);
                string title = now.CompareTo(basisDate) > -1 ? now.Year.ToString("0000") : "2013";
                lbCopyrights.Text = string.Format(lbCopyrights.Text, title);

                lbHomepage.Text = "www.publisher.example";
                // The link spans the whole text, and its LinkData carries the address that
                // LinkLabel_Click starts.
                lbHomepage.Links.Add(0, lbHomepage.Text.Length, @"http://www.publisher.example");

                lbHomepageSW.Text = "www.vendor.example";
                lbHomepageSW.Links.Add(0, lbHomepageSW.Text.Length, @"http://www.vendor.example");

                Assembly assem = Assembly.GetExecutingAssembly();
                AssemblyName assemName = assem.GetName();
                String version = assemName.Version.ToString();
                if (!String.IsNullOrEmpty(version))
                {
                    lbVersion.Text = version;
                }
            }
            catch (Exception ex)
            {
                // Any exception skips the remaining setup steps and is reported under "Info_Load",
                // but the dialog still opens.
                MainForm.ShowError("Info_Load", ex.Message);
            }
        }

        private void OK_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void LinkLabel_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (e.Link != null)
            {
                Process.Start(e.Link.LinkData.ToString());
            }
        }
    }
}
