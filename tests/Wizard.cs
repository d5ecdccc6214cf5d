/*
 * Test helper: runs the program's own Main on a UI thread and hands the wizard to a test body once
 * the message loop idles. Modal dialogs that open meanwhile are answered (message boxes with
 * MessageAnswer, file dialogs with FileToChoose, other dialogs closed) and their texts recorded.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MercalliEasy20A.Tests
{
    internal sealed class Wizard
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        private readonly HashSet<Form> answered = new HashSet<Form>();
        private DateTime fileAnswered;

        /// <summary>The texts of the dialogs that opened, in order.</summary>
        public readonly List<string> Dialogs = new List<string>();
        public DialogResult MessageAnswer = DialogResult.OK;
        public string FileToChoose;

        /// <summary>
        /// The tests' own home, set with the data, config and machine registry folders in
        /// tests.runsettings, so that no test reads or writes the user's: removed when they end.
        /// </summary>
        public const string Home = "/tmp/wizard-tests";

        static Wizard()
        {
            AppDomain.CurrentDomain.DomainUnload += (sender, e) =>
            {
                if (Directory.Exists(Home)) Directory.Delete(Home, true);
            };
        }

        /// <summary>The settings file that the program reads from the working folder.</summary>
        public const string ConfigFile = "MercalliEasy20A.config";

        public void Run(Action<MercalliEasy20AForm> body)
        {
            Exception failure = null;
            var thread = new Thread(() =>
            {
                var answerer = new System.Windows.Forms.Timer { Interval = 50 };
                answerer.Tick += (sender, e) => this.AnswerDialogs();
                answerer.Start();
                EventHandler idle = null;
                idle = (sender, e) =>
                {
                    // The wizard is ready once it shows, its Load handler has returned (a dialog that
                    // Load shows idles inside it) and no dialog is over it.
                    MercalliEasy20AForm form = Application.OpenForms.OfType<MercalliEasy20AForm>().FirstOrDefault(f => f.Visible);
                    if (form == null || Get<bool>(form, "IsInitializing")
                        || new StackTrace().GetFrames().Any(frame => frame.GetMethod().Name == "MercalliEasy20AForm_Load")
                        || Application.OpenForms.Cast<Form>().Any(f => f.Modal && f.Visible)) return;
                    Application.Idle -= idle;
                    try { body(form); }
                    catch (Exception ex) { failure = ex; }
                    if (!form.IsDisposed) form.Close();
                };
                Application.Idle += idle;
                try
                {
                    AppDomain.CurrentDomain.ExecuteAssembly(typeof(MercalliEasy20AForm).Assembly.Location);
                }
                catch (Exception ex)
                {
                    failure = failure ?? ex;
                }
                Application.Idle -= idle;
                // Main adds its handler on each start, and Mono keeps handlers from one start to the next.
                MethodInfo handler = typeof(Program).GetMethod("Application_ThreadException", BindingFlags.NonPublic | BindingFlags.Static);
                Application.ThreadException -= (ThreadExceptionEventHandler)Delegate.CreateDelegate(typeof(ThreadExceptionEventHandler), handler);
                answerer.Dispose();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            if (!thread.Join(TimeSpan.FromMinutes(1)))
            {
                string open = String.Join("; ", Application.OpenForms.Cast<Form>().Where(f => f.Visible).Select(f => f.Text));
                thread.Abort();
                Assert.Fail("the wizard did not close; windows: " + open + "; dialogs: " + String.Join("; ", this.Dialogs));
            }
            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
        }

        private void AnswerDialogs()
        {
            // A file dialog shows the same window each time it opens.
            this.answered.RemoveWhere(f => !f.Visible);
            List<Form> dialogs = Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList();
            Form messageBox = dialogs.FirstOrDefault(f => f.GetType().GetField("msgbox_text", Private) != null);
            if (messageBox != null)
            {
                if (this.answered.Add(messageBox))
                {
                    this.Dialogs.Add((string)messageBox.GetType().GetField("msgbox_text", Private).GetValue(messageBox));
                    messageBox.DialogResult = this.MessageAnswer;
                }
                return;
            }
            foreach (Form dialog in dialogs)
            {
                bool first = this.answered.Add(dialog);
                if (this.FileToChoose != null && dialog.AcceptButton != null)
                {
                    // Answered again while it stays open, as a message of its own may have come first.
                    if (first) this.Dialogs.Add(dialog.Text);
                    if (!first && DateTime.Now < this.fileAnswered.AddSeconds(1)) continue;
                    this.fileAnswered = DateTime.Now;
                    All(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = this.FileToChoose;
                    // Posted, so that a dialog which the click opens is answered by a later tick.
                    dialog.BeginInvoke(new Action(((Button)dialog.AcceptButton).PerformClick));
                }
                else if (first)
                {
                    this.Dialogs.Add(dialog.Text + ": " + String.Join(" ", All(dialog).OfType<TextBox>().Select(t => t.Text)));
                    dialog.Close();
                }
            }
        }

        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in All(child)) yield return grandChild;
            }
        }

        /// <summary>A private field of the form, such as one of its controls or components.</summary>
        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Private).GetValue(owner);
        }

        /// <summary>Clicks a control as a user can: only while it shows and is enabled.</summary>
        public static void Click(Control control)
        {
            Assert.True(control.Visible && control.Enabled, control.Name + " cannot be clicked");
            typeof(Control).GetMethod("OnClick", Private).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>Runs the message loop until the condition holds.</summary>
        public static void WaitUntil(Func<bool> condition, string what)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out waiting: " + what);
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}
