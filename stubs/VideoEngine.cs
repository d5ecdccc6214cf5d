/*
 * Plain stand-in for the video engine (a renderer that cannot be had here): the components that
 * src/ wires together, with only the members it uses. Nothing is decoded or rendered. Opening checks
 * the real file, the analysis reads the clip in chunks, playback only runs a clock, and the export
 * copies the clip's bytes to the target; every long step runs on a Windows Forms timer, on the UI
 * thread. The licence always refuses.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DirectShowLib.Conversion.Diagnostics;
using DirectShowLib.Conversion.Export;
using proDAD.Mercalli.Core;

namespace proDAD.Mercalli
{
    public static class Constant
    {
        /// <summary>The open dialog's pattern list; the workflow opens only files that match it.</summary>
        public const string MediaFileSuffixes = "*.avi;*.mp4;*.m4v;*.mov;*.mpg;*.mpeg;*.mts;*.m2ts;*.wmv;*.mkv;*.3gp;*.dv;*.vob;*.flv";
    }
}

namespace proDAD.Mercalli.Core
{
    public enum InheritBool { On }
}

namespace DirectShowLib.Conversion.Export
{
    public enum EncoderTarget { Progressive, Standard }

    public class WmvExporterSettings
    {
        public EncoderTarget Target { get; set; }
    }
}

namespace proDAD.Mercalli.DShow
{
    /// <summary>
    /// Reads a file in chunks on a timer, writes each chunk to an optional target file and reports
    /// the share read; when the file is read it closes both streams and reports the end.
    /// </summary>
    internal sealed class FileChunkJob : IDisposable
    {
        private readonly Timer timer = new Timer();
        private readonly FileStream source;
        private readonly FileStream target;
        private readonly byte[] buffer;
        private readonly Action<double> progress;
        private readonly Action completed;

        public FileChunkJob(string sourceFile, string targetFile, Action<double> progress, Action completed)
        {
            // The clip is opened first, so that a target that names the clip itself fails to open
            // and leaves the clip whole. The target is emptied only once open: Mono's FileMode.Create
            // empties a file before it finds the file in use.
            this.source = File.OpenRead(sourceFile);
            if (targetFile != null)
            {
                try
                {
                    this.target = new FileStream(targetFile, FileMode.OpenOrCreate, FileAccess.Write);
                    this.target.SetLength(0);
                }
                catch
                {
                    this.source.Dispose();
                    throw;
                }
            }
            this.progress = progress;
            this.completed = completed;
            // About fifty steps, so that even a short clip shows its progress; at most 4 MB a step.
            this.buffer = new byte[Math.Min(4 << 20, Math.Max(1, (this.source.Length + 49) / 50))];
            this.timer.Interval = 20;
            this.timer.Tick += this.OnTick;
            this.timer.Start();
        }

        private void OnTick(object sender, EventArgs e)
        {
            int read = this.source.Read(this.buffer, 0, this.buffer.Length);
            if (this.target != null)
            {
                this.target.Write(this.buffer, 0, read);
            }
            bool end = this.source.Position >= this.source.Length;
            this.progress(end ? 1.0 : (double)this.source.Position / this.source.Length);
            if (end)
            {
                this.Dispose();
                this.completed();
            }
        }

        public void Dispose()
        {
            this.timer.Dispose();
            this.source.Dispose();
            if (this.target != null)
            {
                this.target.Dispose();
            }
        }
    }

    public class MercalliBaseFilterComponent : Component
    {
        public MercalliBaseFilterComponent(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>Recorded only: the licence stand-in refuses every licence.</summary>
        public static void SetLicenseType(int type, int first, int second)
        {
            Observer.Default.Write(String.Format("License type {0}/{1}/{2} requested: not licensed", type, first, second));
        }

        public static bool Licensed { get { return false; } }

        /// <summary>Set when an analysis of the open clip has run to its end.</summary>
        internal bool Analysed { get; set; }

        /// <summary>Forgets the last clip's analysis before a new clip is opened.</summary>
        public void ReOpen()
        {
            this.Analysed = false;
        }
    }

    /// <summary>The graph that holds the open clip, shared by every component here.</summary>
    public class FilterGraphComponent : Component
    {
        public enum FilterRestriction { Standard }

        public FilterGraphComponent(IContainer container)
        {
            container.Add(this);
        }

        public MercalliBaseFilterComponent MercalliComponent { get; set; }
        public FilterRestriction Restriction { get; set; }
        internal string MediaFileName { get; set; }
    }

    public class FormatComponent : Component
    {
        public FormatComponent(IContainer container)
        {
            container.Add(this);
        }
    }

    public class PositionComponent : Component, ISupportInitialize
    {
        public PositionComponent(IContainer container)
        {
            container.Add(this);
        }

        public decimal Current { get; set; }
        public decimal CutIn { get; set; }
        public decimal CutOut { get; set; }
        public decimal DisplayEnd { get; set; }
        public decimal DisplayStart { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ProfileComponent : Component
    {
        public ProfileComponent(IContainer container)
        {
            container.Add(this);
        }

        public MercalliBaseFilterComponent Mercalli { get; set; }
        public InheritBool DefaultRollingshutterCompensation { get; set; }
    }

    public class TransformComponent : Component
    {
        public TransformComponent(IContainer container)
        {
            container.Add(this);
        }

        public DeshakeComponent Deshake { get; set; }
        public MercalliBaseFilterComponent Mercalli { get; set; }
        public bool Splitscreen { get; set; }
    }

    public class PathologyComponent : Component
    {
        public PathologyComponent(IContainer container)
        {
            container.Add(this);
        }

        public DeshakeComponent Deshake { get; set; }
        public MercalliBaseFilterComponent Mercalli { get; set; }
        public ProfileComponent Profile { get; set; }
    }

    /// <summary>
    /// Plays the clip that the shared filter graph holds; playback here is a clock. CloseMedia stops
    /// this component's own playback and leaves the graph's clip open.
    /// </summary>
    public class DeshakeComponent : Component
    {
        private readonly Timer clock = new Timer();
        private DateTime startedAt;
        private TimeSpan playedBefore;

        public DeshakeComponent(IContainer container)
        {
            container.Add(this);
            this.clock.Interval = 40;
            this.clock.Tick += (sender, e) =>
            {
                if (!this.MediaLoaded) this.CloseMedia();
                else this.OnTimeChanged();
            };
        }

        public bool BypassRendering { get; set; }
        public MercalliBaseFilterComponent Deshaker { get; set; }
        public FilterGraphComponent FilterGraphComponent { get; set; }
        public FormatComponent Format { get; set; }
        public PositionComponent Position { get; set; }

        public bool MediaLoaded
        {
            get { return this.FilterGraphComponent != null && this.FilterGraphComponent.MediaFileName != null; }
        }

        public bool IsPlayPossible { get { return this.MediaLoaded && !this.clock.Enabled; } }
        public bool IsPausePossible { get { return this.clock.Enabled; } }

        /// <summary>The playback time, which runs while playing.</summary>
        internal TimeSpan Time
        {
            get { return this.clock.Enabled ? this.playedBefore + (DateTime.Now - this.startedAt) : this.playedBefore; }
        }

        internal event EventHandler TimeChanged;

        public void Play()
        {
            if (this.IsPlayPossible)
            {
                this.startedAt = DateTime.Now;
                this.clock.Start();
                this.OnTimeChanged();
            }
        }

        public void Pause()
        {
            if (this.clock.Enabled)
            {
                this.playedBefore = this.Time;
                this.clock.Stop();
                this.OnTimeChanged();
            }
        }

        /// <summary>Stops playback and goes back to the start.</summary>
        public void CloseMedia()
        {
            this.clock.Stop();
            this.playedBefore = TimeSpan.Zero;
            this.OnTimeChanged();
        }

        private void OnTimeChanged()
        {
            if (this.TimeChanged != null)
            {
                this.TimeChanged(this, EventArgs.Empty);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.clock.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>Reads the whole clip, reporting the share read as ProgressFactor.</summary>
    public class AnalysisComponent : Component
    {
        private FileChunkJob job;
        private Action<bool> finished;

        public AnalysisComponent(IContainer container)
        {
            container.Add(this);
        }

        public MercalliBaseFilterComponent Deshaker { get; set; }
        public FilterGraphComponent FilterGraphComponent { get; set; }
        public FormatComponent Format { get; set; }
        public double ProgressFactor { get; private set; }
        public event EventHandler Progress;

        /// <summary>Starts reading; finished gets true when the analysis was cancelled.</summary>
        internal void Start(Action<bool> finished)
        {
            string file = this.FilterGraphComponent.MediaFileName;
            this.finished = finished;
            this.ProgressFactor = 0;
            this.job = new FileChunkJob(file, null,
                factor =>
                {
                    this.ProgressFactor = factor;
                    if (this.Progress != null) this.Progress(this, EventArgs.Empty);
                },
                () =>
                {
                    this.job = null;
                    this.Deshaker.Analysed = true;
                    Observer.Default.Write("Analysis finished: " + file);
                    finished(false);
                });
            Observer.Default.Write("Analysis started: " + file);
        }

        internal void Cancel()
        {
            if (this.job != null)
            {
                this.job.Dispose();
                this.job = null;
                Observer.Default.Write("Analysis cancelled");
                this.finished(true);
            }
        }
    }

    /// <summary>Copies the clip to ExportFileName in chunks, reporting the share copied.</summary>
    public class ExportComponent : Component
    {
        private readonly WmvExporterSettings expoterWmvProgressive = new WmvExporterSettings();
        private readonly WmvExporterSettings expoterWmvStandard = new WmvExporterSettings();
        private FileChunkJob job;

        public ExportComponent(IContainer container)
        {
            container.Add(this);
        }

        public MercalliBaseFilterComponent Deshaker { get; set; }
        public string ExportFileName { get; set; }
        public WmvExporterSettings ExpoterWmvProgressive { get { return this.expoterWmvProgressive; } }
        public WmvExporterSettings ExpoterWmvStandard { get { return this.expoterWmvStandard; } }
        public FilterGraphComponent FilterGraphComponent { get; set; }
        public FormatComponent Format { get; set; }
        public Size PixelSize { get; set; }
        public bool Running { get { return this.job != null; } }
        public double ProgressFactor { get; private set; }

        /// <summary>Raised before an existing target is overwritten; Cancel keeps the file.</summary>
        public event CancelEventHandler OverwriteFile;
        public event EventHandler Started;
        public event EventHandler RunningChanged;
        public event EventHandler Progress;
        public event EventHandler Completed;
        public event EventHandler Stoped;

        internal void Start()
        {
            if (File.Exists(this.ExportFileName) && this.OverwriteFile != null)
            {
                var e = new CancelEventArgs();
                this.OverwriteFile(this, e);
                if (e.Cancel) return;
            }
            string target = this.ExportFileName;
            this.ProgressFactor = 0;
            this.job = new FileChunkJob(this.FilterGraphComponent.MediaFileName, target,
                factor =>
                {
                    this.ProgressFactor = factor;
                    Raise(this.Progress);
                },
                () =>
                {
                    this.job = null;
                    Observer.Default.Write("Export finished: " + target);
                    Raise(this.RunningChanged);
                    Raise(this.Completed);
                    Raise(this.Stoped);
                });
            Observer.Default.Write("Export started: " + target);
            Raise(this.RunningChanged);
            Raise(this.Started);
        }

        /// <summary>Stops a running export; removeFile deletes the partial target.</summary>
        internal void Cancel(bool removeFile)
        {
            if (this.job == null) return;
            this.job.Dispose();
            this.job = null;
            if (removeFile)
            {
                File.Delete(this.ExportFileName);
            }
            Observer.Default.Write("Export cancelled: " + this.ExportFileName);
            Raise(this.Stoped);
            Raise(this.RunningChanged);
        }

        private void Raise(EventHandler handler)
        {
            if (handler != null) handler(this, EventArgs.Empty);
        }
    }

    /// <summary>Leads the clip through open, analysis, compare and export.</summary>
    public class WorkflowComponent : Component
    {
        public enum ExportCancelActionModes { RemoveFile }

        private enum Step { Closed, Opened, Analysing, Deshaking, Exporting }

        private Step step;
        private bool waiting;

        public WorkflowComponent(IContainer container)
        {
            container.Add(this);
        }

        public AnalysisComponent Analysis { get; set; }
        public Component AnalysisEvaluation { get; set; }
        public DeshakeComponent Deshake { get; set; }
        public DeshakePreviewControl DeshakePreview { get; set; }
        public ExportComponent Export { get; set; }
        public ExportCancelActionModes ExportCancelAction { get; set; }
        public FilterGraphComponent FilterGraphComponent { get; set; }
        public string MediaFileName { get; set; }
        public MercalliBaseFilterComponent Mercalli { get; set; }
        public Image OverlayButtonAnalysisImage { get; set; }
        public string OverlayButtonAnalysisText { get; set; }
        public Image OverlayButtonOpenMediaImage { get; set; }
        public string OverlayButtonOpenMediaText { get; set; }
        public PathologyComponent Pathology { get; set; }
        public PositionComponent Position { get; set; }
        public ProfileComponent Profile { get; set; }
        public TransformComponent Transform { get; set; }

        /// <summary>Raised when an analysis ends; Cancel tells whether it was cancelled.</summary>
        public event EventHandler<CancelEventArgs> Analized;
        public event EventHandler WaitingChanged;
        public event EventHandler StatusChanged;

        public bool Waiting
        {
            get { return this.waiting; }
            private set
            {
                this.waiting = value;
                if (this.WaitingChanged != null) this.WaitingChanged(this, EventArgs.Empty);
            }
        }

        private Step Status
        {
            set
            {
                if (this.step == value) return;
                this.step = value;
                if (this.StatusChanged != null) this.StatusChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>Opens the clip into the shared filter graph; throws for a missing or non-video file.</summary>
        public void OpenMedia(string fileName)
        {
            this.Waiting = true;
            try
            {
                if (!File.Exists(fileName))
                {
                    throw new FileNotFoundException("The video file was not found: " + fileName, fileName);
                }
                string suffix = "*" + Path.GetExtension(fileName);
                if (!Constant.MediaFileSuffixes.Split(';').Contains(suffix, StringComparer.OrdinalIgnoreCase))
                {
                    throw new NotSupportedException("This file is not a supported video file: " + fileName);
                }
                this.FilterGraphComponent.MediaFileName = fileName;
                this.MediaFileName = fileName;
                Observer.Default.Write("Media opened: " + fileName);
                this.Status = Step.Opened;
            }
            catch (Exception ex)
            {
                Observer.Default.Write("Media open failed: " + ex.Message);
                throw;
            }
            finally
            {
                this.Waiting = false;
            }
        }

        public void CloseMedia()
        {
            this.Deshake.CloseMedia();
            this.FilterGraphComponent.MediaFileName = null;
            this.MediaFileName = null;
            this.Status = Step.Closed;
        }

        public void PerformAnalysis()
        {
            this.Analysis.Start(cancelled =>
            {
                this.Status = cancelled ? Step.Opened : Step.Deshaking;
                if (this.Analized != null) this.Analized(this, new CancelEventArgs(cancelled));
            });
            this.Status = Step.Analysing;
        }

        /// <summary>Readies the deshake component to play the clip from its start.</summary>
        public void PerformDeshake()
        {
            this.Deshake.CloseMedia();
            this.Status = Step.Deshaking;
        }

        /// <summary>Stops the compare playback while the export page is shown.</summary>
        public void PerformExport()
        {
            this.Deshake.Pause();
            this.Status = Step.Exporting;
        }

        /// <summary>Stops whatever runs: the analysis, the export or the compare playback.</summary>
        public void Cancel()
        {
            this.Analysis.Cancel();
            this.Export.Cancel(this.ExportCancelAction == ExportCancelActionModes.RemoveFile);
            this.Deshake.Pause();
            this.Status = this.MediaFileName == null ? Step.Closed : Step.Opened;
        }
    }

    /// <summary>Shows a dark video area with the clip's name and its overlay text.</summary>
    public class DeshakePreviewControl : Control, ISupportInitialize
    {
        private DeshakeComponent deshake;

        public DeshakePreviewControl()
        {
            this.BackColor = Color.Black;
            this.ForeColor = Color.Gainsboro;
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public DeshakeComponent Deshake
        {
            get { return this.deshake; }
            set
            {
                this.deshake = value;
                value.TimeChanged += (sender, e) => this.Invalidate();
            }
        }

        public bool OverlayButtonAnimated { get; set; }
        public string OverlayButtonText { get; set; }
        public bool OverlayButtonVisible { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            string text = "";
            if (this.deshake != null && this.deshake.MediaLoaded)
            {
                text = Path.GetFileName(this.deshake.FilterGraphComponent.MediaFileName);
                if (this.deshake.Deshaker.Analysed) text += "  (stabilized)";
            }
            if (this.OverlayButtonVisible && !String.IsNullOrEmpty(this.OverlayButtonText))
            {
                text += Environment.NewLine + this.OverlayButtonText;
            }
            TextRenderer.DrawText(e.Graphics, text, this.Font, this.ClientRectangle, this.ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Shows a dark area with the analysis' progress and the overlay texts that are visible.</summary>
    public class AnalysisPreviewControl : Control
    {
        private AnalysisComponent analysis;

        public AnalysisPreviewControl()
        {
            this.ForeColor = Color.Gainsboro;
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public AnalysisComponent Analysis
        {
            get { return this.analysis; }
            set
            {
                this.analysis = value;
                value.Progress += (sender, e) => this.Invalidate();
            }
        }

        public string OverlayLinkText { get; set; }
        public bool OverlayLinkVisible { get; set; }
        public string OverlayTopText { get; set; }
        public bool OverlayTopTextVisible { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            string text = this.OverlayTopTextVisible ? this.OverlayTopText + Environment.NewLine : "";
            if (this.analysis != null)
            {
                text += ((int)(this.analysis.ProgressFactor * 100)) + " %";
            }
            if (this.OverlayLinkVisible)
            {
                text += Environment.NewLine + this.OverlayLinkText;
            }
            TextRenderer.DrawText(e.Graphics, text, this.Font, this.ClientRectangle, this.ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
