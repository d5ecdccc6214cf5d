/*
 * Small working replacements for the support parts of the imported libraries that cannot be had
 * here: the observer log and its watchdog, the error report, the installation check (a plain
 * stand-in, as there is no DirectShow here), the wait cursor, the overwrite question and the tooltip
 * component. Only the members that src/ calls are public.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DirectShowLib.Conversion.Diagnostics;
using proDAD.Mercalli.DShow;

namespace DirectShowLib.Conversion.Diagnostics
{
    /// <summary>Collects timestamped lines of what the stand-ins did.</summary>
    public class Observer
    {
        private static readonly Observer defaultObserver = new Observer();
        private readonly List<string> lines = new List<string>();

        public static Observer Default { get { return defaultObserver; } }

        internal void Write(string text)
        {
            lock (this.lines)
            {
                this.lines.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss  ") + text);
            }
        }

        internal string[] Lines
        {
            get
            {
                lock (this.lines)
                {
                    return this.lines.ToArray();
                }
            }
        }

        internal void Clear()
        {
            lock (this.lines)
            {
                this.lines.Clear();
            }
        }
    }
}

namespace DirectShowLib.Conversion
{
    public static class DSGraphBuilder
    {
        /// <summary>Whether built graphs are to be registered for outside inspection.</summary>
        public static bool EnableROT { get; set; }
    }

    /// <summary>While enabled, an unhandled exception in the process saves the observer's lines.</summary>
    public class ObserverWatchDogComponent : Component
    {
        private bool enabled;

        public ObserverWatchDogComponent(IContainer container)
        {
            container.Add(this);
        }

        public bool Enabled
        {
            get { return this.enabled; }
            set
            {
                if (value == this.enabled) return;
                this.enabled = value;
                if (value)
                {
                    AppDomain.CurrentDomain.UnhandledException += OnUnhandledException;
                }
                else
                {
                    AppDomain.CurrentDomain.UnhandledException -= OnUnhandledException;
                }
            }
        }

        private static void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Observer.Default.Write("Unhandled exception: " + e.ExceptionObject);
            SaveObserverAndClear();
        }

        /// <summary>Appends the observer's lines to Observer/observer.log in the local application data folder.</summary>
        public static void SaveObserverAndClear()
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Observer");
            Directory.CreateDirectory(folder);
            File.AppendAllLines(Path.Combine(folder, "observer.log"), Observer.Default.Lines);
            Observer.Default.Clear();
        }
    }
}

namespace proDAD.Mercalli.UI
{
    public class ErrorReportComponent : Component, ISupportInitialize
    {
        public ErrorReportComponent(IContainer container)
        {
            container.Add(this);
        }

        public FilterGraphComponent FilterGraphComponent { get; set; }

        public static string GetHelpFromButtonText { get { return "Get Help from Vendor..."; } }

        public void ShowErrorDialog(string text)
        {
            MessageBox.Show(text, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void HandleException(Exception ex)
        {
            Observer.Default.Write("Exception handled: " + ex);
            this.ShowErrorDialog(ex.Message);
        }

        /// <summary>Lists the clip that the graph holds and what the observer has recorded.</summary>
        public static void ShowObserverDialog(FilterGraphComponent filterGraph)
        {
            using (var form = new Form())
            using (var report = new TextBox())
            {
                form.Text = "Report for the vendor's support";
                form.Size = new Size(640, 400);
                form.StartPosition = FormStartPosition.CenterParent;
                report.Multiline = true;
                report.ReadOnly = true;
                report.ScrollBars = ScrollBars.Both;
                report.Dock = DockStyle.Fill;
                report.Text = "Clip: " + (filterGraph.MediaFileName ?? "(none)") + Environment.NewLine
                    + String.Join(Environment.NewLine, Observer.Default.Lines);
                form.Controls.Add(report);
                form.ShowDialog();
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Plain stand-in for the host's settings check: there is nothing to correct here.</summary>
    public static class CheckInstalled
    {
        public static void CorrectWrongSettings(Observer observer)
        {
            observer.Write("Settings checked: nothing to correct");
        }
    }

    /// <summary>Plain stand-in for the installation check: with no DirectShow here it has nothing that can fail, so it shows no dialog.</summary>
    public class CheckInstalledComponent : Component
    {
        public CheckInstalledComponent(IContainer container)
        {
            container.Add(this);
        }

        public void CheckAndShowDialog()
        {
            Observer.Default.Write("Installation checked");
        }
    }

    /// <summary>Shows the wait cursor until disposed.</summary>
    public sealed class WaitCursorSpan : IDisposable
    {
        private readonly Cursor previous = Cursor.Current;

        public WaitCursorSpan()
        {
            Cursor.Current = Cursors.WaitCursor;
        }

        public void Dispose()
        {
            Cursor.Current = this.previous;
        }
    }

    public enum CustomDialogResult { Ok, Cancel }

    public static class CustomDialogForm
    {
        public static CustomDialogResult FileOverwrite(string fileName)
        {
            DialogResult answer = MessageBox.Show("The file " + fileName + " exists already. Overwrite it?",
                "Overwrite File", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            return answer == DialogResult.OK ? CustomDialogResult.Ok : CustomDialogResult.Cancel;
        }
    }

    /// <summary>A tooltip that keeps a margin for each control and widens its tip by it.</summary>
    public class ExtToolTipComponent : ToolTip
    {
        private readonly Dictionary<Control, Padding> margins = new Dictionary<Control, Padding>();

        public ExtToolTipComponent(IContainer container) : base(container)
        {
            this.Popup += (sender, e) =>
            {
                Padding margin;
                this.ActiveItem = e.AssociatedControl;
                if (this.margins.TryGetValue(e.AssociatedControl, out margin))
                {
                    e.ToolTipSize += margin.Size;
                }
            };
        }

        /// <summary>The control whose tip shows last.</summary>
        public Control ActiveItem { get; set; }
        public Control DelayedActiveItem { get; set; }

        public void SetToolTipText(Control control, string text)
        {
            this.SetToolTip(control, text);
        }

        public void SetToolTipMargin(Control control, Padding margin)
        {
            this.margins[control] = margin;
        }
    }
}
