/*
 * Test helper: runs the program's own Main on a UI thread and hands the wizard to a test body once
 * the message loop idles. Modal dialogs that open meanwhile are answered (message boxes with
 * MessageAnswer, file dialogs with FileToChoose, other dialogs closed) and their texts recorded.
 */
using System;
using System.Collections.Generic;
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

        /// <summary>The texts of the dialogs that opened, in order.</summary>
        public readonly List<string> Dialogs = new List<string>();
        public DialogResult MessageAnswer = DialogResult.OK;
        public string FileToChoose;

        /// <summary>The settings file that the program reads: the entry assembly's name with .config.</summary>
        public static string ConfigFile
        {
            get { return Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().ManifestModule.Name) + ".config"; }
        }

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
                    Application.Idle -= idle;
                    MercalliEasy20AForm form = Application.OpenForms.OfType<MercalliEasy20AForm>().FirstOrDefault();
                    if (form == null) return;
                    try { body(form); }
                    catch (Exception ex) { failure = ex; }
                    form.Close();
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
                answerer.Dispose();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromMinutes(2)), "the wizard did not close");
            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
        }

        private void AnswerDialogs()
        {
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
            {
                if (!this.answered.Add(dialog)) continue;
                FieldInfo message = dialog.GetType().GetField("msgbox_text", Private);
                if (message != null)
                {
                    this.Dialogs.Add((string)message.GetValue(dialog));
                    dialog.DialogResult = this.MessageAnswer;
                }
                else if (this.FileToChoose != null && dialog.AcceptButton != null)
                {
                    this.Dialogs.Add(dialog.Text);
                    All(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = this.FileToChoose;
                    ((Button)dialog.AcceptButton).PerformClick();
                }
                else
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
