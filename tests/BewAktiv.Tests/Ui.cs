using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace BewAktiv.Tests
{
    /// <summary>
    /// Runs the program's windows on one thread with a message loop, as the program itself runs
    /// them. Modal dialogs are handed to the handlers that a test queued; every message box is
    /// recorded and answered with the next queued answer (else OK, or No / Cancel).
    /// </summary>
    public static class Ui
    {
        private static Control marshal;
        private static readonly object sync = new object();
        private static readonly Queue<KeyValuePair<Type, Action<Form>>> dialogs = new Queue<KeyValuePair<Type, Action<Form>>>();
        private static readonly Queue<DialogResult> answers = new Queue<DialogResult>();
        private static readonly List<string> messages = new List<string>();
        private static readonly HashSet<Form> seen = new HashSet<Form>();

        /// <summary>Starts the window thread once (not from a static constructor, which the thread would wait on).</summary>
        private static void EnsureStarted()
        {
            if (marshal != null)
            {
                return;
            }
            HoldDisplay();
            ManualResetEvent ready = new ManualResetEvent(false);
            Exception failure = null;
            Thread thread = new Thread(() =>
            {
                try
                {
                    Control control = new Control();
                    control.CreateControl();
                    System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 40 };
                    timer.Tick += delegate { Watch(); };
                    timer.Start();
                    marshal = control;
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
                finally
                {
                    ready.Set();
                }
                if (failure == null)
                {
                    Application.Run();
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            if (!ready.WaitOne(TimeSpan.FromSeconds(60)) || failure != null)
            {
                throw new InvalidOperationException("The window thread did not start", failure);
            }
        }

        [DllImport("libX11.so.6")]
        private static extern int XInitThreads();

        [DllImport("libX11.so.6")]
        private static extern IntPtr XOpenDisplay(IntPtr name);

        private static IntPtr heldDisplay;

        /// <summary>
        /// Xvfb resets itself whenever its last client leaves, and a connection made during the
        /// reset fails; Windows Forms then gives up for the whole process. So the display is
        /// opened first, retried for up to half a minute, and that connection is kept open.
        /// </summary>
        private static void HoldDisplay()
        {
            XInitThreads();
            for (int attempt = 0; attempt < 60 && heldDisplay == IntPtr.Zero; attempt++)
            {
                heldDisplay = XOpenDisplay(IntPtr.Zero);
                if (heldDisplay == IntPtr.Zero)
                {
                    Thread.Sleep(500);
                }
            }
        }

        /// <summary>The texts of the message boxes shown since the last Reset.</summary>
        public static List<string> Messages
        {
            get { lock (sync) { return new List<string>(messages); } }
        }

        public static void Reset()
        {
            EnsureStarted();
            lock (sync)
            {
                dialogs.Clear();
                answers.Clear();
                messages.Clear();
                seen.Clear();
            }
        }

        /// <summary>The next modal dialog of type T is handed to handle, which must close it.</summary>
        public static void Expect<T>(Action<T> handle) where T : Form
        {
            lock (sync) { dialogs.Enqueue(new KeyValuePair<Type, Action<Form>>(typeof(T), f => handle((T)f))); }
        }

        /// <summary>The answer to the next message box.</summary>
        public static void Answer(DialogResult result)
        {
            lock (sync) { answers.Enqueue(result); }
        }

        public static void Run(Action action)
        {
            Run<object>(() => { action(); return null; });
        }

        /// <summary>Runs on the window thread and waits until it returns, modal dialogs included.</summary>
        public static T Run<T>(Func<T> action)
        {
            T result = default(T);
            Exception error = null;
            ManualResetEvent done = new ManualResetEvent(false);
            marshal.BeginInvoke((MethodInvoker)delegate
            {
                try { result = action(); }
                catch (Exception ex) { error = ex; }
                finally { done.Set(); }
            });
            if (!done.WaitOne(TimeSpan.FromSeconds(60)))
            {
                string open = string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + (f.Modal ? "(modal)" : "")));
                marshal.BeginInvoke((MethodInvoker)CloseDialogs);
                throw new TimeoutException("The window thread did not return; open: " + open);
            }
            if (error != null)
            {
                throw new TargetInvocationException(error);
            }
            return result;
        }

        /// <summary>Clicks a button, tool strip button or a label with a click handler.</summary>
        public static void Click(object control)
        {
            if (control is ToolStripItem)
            {
                ((ToolStripItem)control).PerformClick();
            }
            else if (control is Button)
            {
                ((Button)control).PerformClick();
            }
            else
            {
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
            }
        }

        /// <summary>A private field of one of the program's forms (its controls and state).</summary>
        public static T Get<T>(object owner, string field)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo info = type.GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (info != null)
                {
                    return (T)info.GetValue(owner);
                }
            }
            throw new MissingFieldException(owner.GetType().Name, field);
        }

        /// <summary>Calls a private method of the program's own code, as its event wiring would.</summary>
        public static object Call(object owner, string method, params object[] args)
        {
            return owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(owner, args);
        }

        public static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().LastOrDefault();
        }

        private static void Watch()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Visible || !form.Modal)
                {
                    continue;
                }
                lock (sync)
                {
                    if (seen.Contains(form))
                    {
                        continue;
                    }
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        seen.Add(form);
                        messages.Add(Get<string>(form, "msgbox_text"));
                        MessageBoxButtons buttons = Get<MessageBoxButtons>(form, "msgbox_buttons");
                        DialogResult answer = answers.Count > 0 ? answers.Dequeue()
                            : buttons == MessageBoxButtons.OK ? DialogResult.OK
                            : buttons == MessageBoxButtons.YesNo ? DialogResult.No : DialogResult.Cancel;
                        form.BeginInvoke((MethodInvoker)delegate { form.DialogResult = answer; });
                    }
                    else if (dialogs.Count > 0 && dialogs.Peek().Key == form.GetType())
                    {
                        seen.Add(form);
                        Action<Form> handle = dialogs.Dequeue().Value;
                        form.BeginInvoke((MethodInvoker)delegate { handle(form); });
                    }
                }
            }
        }

        private static void CloseDialogs()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToList())
            {
                if (form.Modal)
                {
                    form.DialogResult = DialogResult.Cancel;
                }
            }
        }
    }
}
