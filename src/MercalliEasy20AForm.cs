/*
 * Runs a five-page wizard on one form: open and preview a clip, analyse it, compare the steadied
 * result, export it, then a finish page. The constructor reads the config file, builds the window
 * title and caption buttons, and replaces designer texts with localized ones. Load selects the
 * first page, starts the tick timer, looks for a help file and runs the startup checks. Each
 * Perform or Cancel step tells the workflow component what to do, switches the navigator page, and
 * calls UpdateControlStatus to refresh that page's buttons. Events from the workflow, analysis and
 * export components move the wizard forward, and the timer makes the current page's main control
 * blink.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Reflection;
using System.Configuration;

using ComponentFactory.Krypton.Toolkit;
using ComponentFactory.Krypton.Navigator;

using proDAD.Mercalli;
using proDAD.Mercalli.Core;
using proDAD.Mercalli.DShow;
using proDAD.Mercalli.UI;

using DirectShowLib.Conversion;
using DirectShowLib.Conversion.Export;
using DirectShowLib.Conversion.Diagnostics;

namespace MercalliEasy20A
{
    public partial class MercalliEasy20AForm : KryptonForm
    {
        #region configdata
        /// <summary>
        /// ApplyConfig turns this on when a DebugMode key is present, whatever its value. It then
        /// adds Debug to the title and enables graph registration.
        /// </summary>
        private bool DebugMode = false;
        private string WinTitleName;
        private string mUpgradeTargetLink;
        /// <summary>
        /// The setter also copies the link into BannerControl's static ClickURL, so every banner
        /// follows the latest value. When the value is null or empty, the constructor hides the
        /// upgrade link label and the upgrade menu item.
        /// </summary>
        private string UpgradeTargetLink {
            get {
                return this.mUpgradeTargetLink;
            }
            set {
                this.mUpgradeTargetLink = value;
                BannerControl.ClickURL = value;
            }
        }
        private string AppBasisTitleName;
        /// <summary>
        /// MinValue means no expiry. Any other value is shown in the title and checked by Expired
        /// during startup.
        /// </summary>
        private DateTime ExpiredDate = DateTime.MinValue;
        #endregion
        #region colorconfigdata
        /// <summary>
        /// Stays true until Load runs, so workflow_WaitingChanged ignores Waiting changes raised
        /// while the form is still being built.
        /// </summary>
        private bool IsInitializing = true;
        private Color PreviewVideoDropHereLabelTextColor = Color.White;
        #endregion

        /// <summary>
        /// Raised by one on every timer tick; all blink phases and the periodic button refresh are
        /// derived from it.
        /// </summary>
        private int TickCount;
        /// <summary>
        /// The wait cursor held while the workflow reports Waiting. Only workflow_WaitingChanged
        /// creates or disposes it.
        /// </summary>
        private WaitCursorSpan mWaitCursorSpan;
        private ButtonSpecAny mTitleLinkButtonSpec;
        private ButtonSpecAny mHelpButtonSpec;
        /// <summary>
        /// Set only by DetectHelpFile when a help file exists. While it is false, PerformHelp does
        /// nothing.
        /// </summary>
        private bool HelpAvailable;

        #region Construction

        /// <summary>
        /// InitializeComponent must run first so the controls exist. ApplyConfig must run before
        /// the title is built, because the config can change WinTitleName, DebugMode, ExpiredDate
        /// and the upgrade link. Localize runs last and overwrites the designer's literal texts.
        /// </summary>
        public MercalliEasy20AForm()
        {
            // Collects the status tags (Debug, Demo, expiry) that appear in parentheses after the
            // title.
            string txtMisc = "";

            InitializeComponent();

            MercalliBaseFilterComponent.SetLicenseType(12, 2000, 2000);
            UpgradeTargetLink = @"http://www.vendor.example/upgrade";
            AppBasisTitleName = "Vendor Stabilizer";
            WinTitleName = "Mercalli Easy Video Stabilizer";

            // New projects start with rolling-shutter compensation on; the checkbox on the compare
            // page is bound to this same profile component.
            this.profile.DefaultRollingshutterCompensation = proDAD.Mercalli.Core.InheritBool.On;
            this.ApplyConfig();
            if (this.DebugMode)
            {
                // Registers built DirectShow graphs in the Running Object Table so they can be
                // inspected from outside while the program runs.
                DSGraphBuilder.EnableROT = true;
            }
            if (this.DebugMode)
            {
                AppBasisTitleName += " (Debug)";
                txtMisc += "Debug ";
            }
            if (!MercalliBaseFilterComponent.Licensed)
            {
                txtMisc += "Demo ";
            }
            if (this.ExpiredDate != DateTime.MinValue)
            {
                txtMisc += "Expires on " + this.ExpiredDate.ToShortDateString() + " ";
            }
            // The filter has the form "description|patterns|description|*.*", which gives two
            // entries: video files matching the known suffix list, and all files.
            openVideoFileDialog.Filter = String.Format("{0}|{1}|{2}|*.*", 
                Properties.Resources.VideoFiles, 
                Constant.MediaFileSuffixes,
                Properties.Resources.All);

            string txt = WinTitleName;
            txt = txt + " " + AssemblyMidVersion + " " + MercalliEasy20AForm.AssemblyCopyright + " ";
            if (!String.IsNullOrEmpty(txtMisc))
            {
                txt += " (" + txtMisc + ")";
            }
            this.Text = txt;

            if (string.IsNullOrEmpty(this.UpgradeTargetLink))
            {
                this.upgradeLinkLabel.Visible = false;
                this.upgradeMenuItem.Visible = false;
            }

            if (!this.DesignMode)
            {
                CheckInstalled.CorrectWrongSettings(Observer.Default);
            }
            if (!this.DesignMode)
            {
                // Adds a title link button to the preview header. Its Tag holds the address that
                // mTitleLinkButtonSpec_Click opens.
                this.mTitleLinkButtonSpec = new ButtonSpecAny();
                this.mTitleLinkButtonSpec.Text = "www.vendor.example";
                this.mTitleLinkButtonSpec.Tag = "http://www.vendor.example";
                this.mTitleLinkButtonSpec.Click += this.mTitleLinkButtonSpec_Click;
                this.previewVideoHeader.ButtonSpecs.Add(this.mTitleLinkButtonSpec);
                // Adds a help button to the form's caption bar. It opens the context menu with
                // Manual, Get Help and Upgrade.
                this.mHelpButtonSpec = new ButtonSpecAny();
                this.mHelpButtonSpec.Style = PaletteButtonStyle.BreadCrumb;
                this.mHelpButtonSpec.Type = PaletteButtonSpecStyle.Generic;
                this.mHelpButtonSpec.Image = Properties.Resources.help16;
                this.mHelpButtonSpec.ContextMenuStrip = this.contextMenuStrip;
                this.ButtonSpecs.Add(this.mHelpButtonSpec);
            }
            if (!this.DesignMode)
            {
                this.Localize();
            }
        }

        /// <summary>
        /// Hands the Tag string to the shell through Process.Start. The casts assume the sender is
        /// a ButtonSpecAny whose Tag is a string, which holds for the one button wired here.
        /// </summary>
        private void mTitleLinkButtonSpec_Click(object sender, EventArgs e)
        {
            var spec = (ButtonSpecAny)sender;
            Process.Start((String)spec.Tag);
        }



        #endregion

        #region Particular Methodes

        /// <summary>
        /// Compares today's date with the configured expiry. From the expiry day onward, it shows
        /// an error and asks the application to exit. Example: with ExpiredDate parsed as a
        /// midnight date, on that same day Today's ticks are equal to it, so the clip tool refuses
        /// to run. Application.Exit only ends the message loop, so the method still returns
        /// normally.
        /// </summary>
        private void Expired()
        {
            if (this.ExpiredDate != DateTime.MinValue)
            {
                long tick = DateTime.Today.Ticks;
                long expire = this.ExpiredDate.Ticks;
                if (tick >= expire)
                {
                    ShowError("---  Expired  ---");
                    Application.Exit();
                    return;
                }
            }

        }

        /// <summary>
        /// Every error dialog goes through the error-report component, so it shares that
        /// component's look and help options.
        /// </summary>
        private void ShowError(string txt)
        {
            this.errorReportComponent.ShowErrorDialog(txt);
        }

        /// <summary>
        /// Replaces the designer's English texts with resource strings for the current UI culture.
        /// Designer text survives only where this method sets nothing. Because it runs after
        /// InitializeComponent, it also overwrites the Get Help item with the error-report
        /// component's own wording.
        /// </summary>
        private void Localize()
        {
            this.getHelpMenuItem.Text = ErrorReportComponent.GetHelpFromButtonText;

            this.SetTooltipText(deshakeRulerControl, Properties.Resources.RulerTooltip);
            this.SetTooltipText(rollershutterCompensationCheckboxControl, Properties.Resources.RollershutterCheckboxTooltip);
            this.SetTooltipText(viewRotationOptionControl, Properties.Resources.RotateVideoOptionTooltip);

            this.cancelAnalyisisButton.Values.Text = Properties.Resources.CancelButton;
            this.fileExportBackButton.Values.Text = "<< " + Properties.Resources.BackButton;
            this.exportFinishBackButton.Values.Text = "<< " + Properties.Resources.BackButton;
            this.cancelDeshakeButton.Values.Text = Properties.Resources.NewProjectButton;
            this.fileExportQuitButton.Values.Text = Properties.Resources.NewProjectButton;
            this.exportFinishQuitButton.Values.Text = Properties.Resources.NewProjectButton;
            this.openVideoButton.Values.Text = Properties.Resources.OpenVideoFileButton;
            this.quitButton.Values.Text = Properties.Resources.QuitButton;
            this.chooseExportButton.Values.Text = Properties.Resources.SaveVideoFileButton;

            this.openVideoFileDialog.Title = Properties.Resources.OpenVideoFileDialogTitle;

            this.previewVideoDropHereLabel.Text = Properties.Resources.DropVideoHereButton;
            this.previewVideoHeader.Values.Heading = Properties.Resources.ChooseVideoHeader;

            this.deshakeHeaderGroup.ValuesPrimary.Heading = Properties.Resources.CompareVideoHeader;
            this.deshakeHeaderGroup.ValuesPrimary.Description = Properties.Resources.CompareVideoSmallHeader;

            this.fileExportHeaderGroup.ValuesPrimary.Heading = Properties.Resources.ExportVideoHeader;

            this.analysisHeaderLabel.Values.Text = Properties.Resources.AnalyzingVideoLabel;
            this.deshakeHeaderLabel.Values.Text = Properties.Resources.SteadyVideoLabel;

            this.upgradeLinkLabel.Values.Text = Properties.Resources.UpgradeButton;
            this.upgradeMenuItem.Text = Properties.Resources.UpgradeButton;
            this.manualMenuItem.Text = Properties.Resources.ManualButton;

            this.exportFinishedInfoGroupBox.Values.Heading = Properties.Resources.FinishNoticeTitle;
            this.exportFinishedInfoTextLabel.Text = Properties.Resources.FinishNoticeText;
            this.exportFinishedInfoLinkLabel.Text = Properties.Resources.FinishNoticeLinkName;
        }

        /// <summary>
        /// Gives the tooltip a 5-pixel margin together with its text, the same margin the designer
        /// uses for the ruler and the checkbox.
        /// </summary>
        private void SetTooltipText(Control ctrl, String text)
        {
            this.toolTip.SetToolTipMargin(ctrl, new Padding(5));
            this.toolTip.SetToolTipText(ctrl, text);
        }
        #endregion
        #region AssemblyInfo

        public static Assembly MainAssembly {
            get {
                return Assembly.GetEntryAssembly();
            }
        }

        public static string AssemblyFullVersion {
            get {
                return MainAssembly.GetName().Version.ToString();
            }
        }

        /// <summary>
        /// ToString(3) keeps major.minor.build; for example, version 2.0.517.3000 gives "2.0.517".
        /// </summary>
        public static string AssemblyMidVersion {
            get {
                return MainAssembly.GetName().Version.ToString(3);
            }
        }

        /// <summary>
        /// ToString(2) keeps only major.minor; for example, 2.0.517.3000 gives "2.0".
        /// </summary>
        public static string AssemblyShortVersion {
            get {
                return MainAssembly.GetName().Version.ToString(2);
            }
        }

        public static string AssemblyProduct {
            get {
                object[] attributes = MainAssembly.
                    GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                if (attributes.Length == 0) {
                    return "";
                }
                return ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        public static string AssemblyCopyright {
            get {
                object[] attributes = MainAssembly.
                    GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                if (attributes.Length == 0) {
                    return "";
                }
                return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }

        public static string AssemblyCompany {
            get {
                object[] attributes = MainAssembly.
                    GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                if (attributes.Length == 0) {
                    return "";
                }
                return ((AssemblyCompanyAttribute)attributes[0]).Company;
            }
        }

        /// <summary>
        /// Reads the version as a build stamp: Build counts days from the base date in the code,
        /// and Revision counts two-second steps since midnight. Example: Build 100 and Revision
        /// 1800 give the base date plus 100 days plus 3600 seconds, one hour past midnight.
        /// </summary>
        public static DateTime AssemblyDateTime {
            get {
                Version ver = MainAssembly.GetName().Version;
                DateTime dt = new DateTime(2000, 1, 1).AddDays(ver.Build).AddSeconds(ver.Revision * 2);
                return dt;
            }

        }
        #endregion

        #region Config
        /// <summary>
        /// Opens the settings file named after the executable with its extension swapped; for
        /// example, MercalliEasy20A.exe becomes MercalliEasy20A.config. Recognized keys are
        /// DebugMode, UpgradeTargetLink, AppName and ExpiredDate, and each unknown key shows a
        /// message box naming it.
        /// </summary>
        private void ApplyConfig()
        {
            #region Retrieve appSettings by configuration file
            string exePath = MainAssembly.ManifestModule.Name;
            ExeConfigurationFileMap configMap = new ExeConfigurationFileMap();
            configMap.ExeConfigFilename = Path.GetFileNameWithoutExtension(exePath) + ".config";
            // This call sits outside the try block, so a failure while opening the file is not
            // caught by this method.
            Configuration config = ConfigurationManager.OpenMappedExeConfiguration(configMap, ConfigurationUserLevel.None);
            try
            {
                foreach (KeyValueConfigurationElement item in config.AppSettings.Settings)
                {
                    Trace.WriteLine("Key: " + item.Key + " = " + item.Value);
                    switch (item.Key)
                    {
                        case "DebugMode":
                            this.DebugMode = true;
                            break;
                        case "UpgradeTargetLink":
                            this.UpgradeTargetLink = item.Value;
                            break;
                        case "AppName":
                            this.WinTitleName = item.Value;
                            break;
                        case "ExpiredDate":
                            DateTime expdate;
                            if (!DateTime.TryParse(item.Value, out expdate))
                            {
                                // An unparsable date still sets an expiry, the current moment, and
                                // tells the user which key and file were wrong.
                                this.ExpiredDate = DateTime.Now;
                                MessageBox.Show("Wrong Config:"+item.Key+" at "+configMap.ExeConfigFilename);
                            }
                            else
                            {
                                this.ExpiredDate = expdate;
                            }
                            break;
                        default:
                            MessageBox.Show("Unknown Config-Name:" + item.Key + " at " + configMap.ExeConfigFilename);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception while reading the settings is shown as a message, and the keys
                // after it are not applied.
                MessageBox.Show(ex.Message);
            }
            #endregion
        }

        /// <summary>
        /// Traces every key and value from the same file without applying any of them.
        /// </summary>
        private static void ShowConfig()
        {
            #region Retrieve appSettings by configuration file
            string exePath = MainAssembly.ManifestModule.Name;
            ExeConfigurationFileMap configMap = new ExeConfigurationFileMap();
            configMap.ExeConfigFilename = Path.GetFileNameWithoutExtension(exePath) + ".config";
            Configuration config = ConfigurationManager.OpenMappedExeConfiguration(configMap, ConfigurationUserLevel.None);
            foreach (KeyValueConfigurationElement item in config.AppSettings.Settings)
            {
                Trace.WriteLine("Key: " + item.Key + " = " + item.Value);
            }
            #endregion
        }
        #endregion

        /// <summary>
        /// Closes the preview's and the workflow's media and reopens the filter before loading, so
        /// only one clip is open at a time. If loading fails, the title is reset, the exception is
        /// reported, the workflow's media is closed, and the method returns false. The finally
        /// block refreshes the buttons and focuses the start button on both paths.
        /// </summary>
        private bool OpenMedia(String fileName)
        {
            this.videoPreviewComponent.CloseMedia();
            this.workflow.CloseMedia();
            this.mercalli.ReOpen();
            try
            {
                try
                {
                    using (new WaitCursorSpan())
                    {
                        workflow.OpenMedia(fileName);
                    }
                    // The title becomes the file name plus the app name; for example, "clip.mp4
                    // -- Mercalli Easy Video Stabilizer".
                    this.Text = Path.GetFileName(fileName) + "  -- " + WinTitleName;
                }
                catch (Exception ex)
                {
                    this.Text = WinTitleName;
                    this.errorReportComponent.HandleException(ex);
                    this.workflow.CloseMedia();
                    return false;
                }
            }
            finally
            {
                this.UpdateControlStatus();
                this.startAnalysisButton.Focus();
            }
            return true;
        }

        /// <summary>
        /// Both the file dialog and drag-and-drop go straight from opening to analysis. When
        /// opening fails, no analysis starts and the current page stays.
        /// </summary>
        private bool OpenAndStartMedia(String fileName)
        {
            if (!this.OpenMedia(fileName)) return false;
            this.PerformAnalysis();
            return true;
        }


        /// <summary>
        /// Builds the candidate help path. Mode 0 gives &lt;exe
        /// dir&gt;\Resources\&lt;loc&gt;\Mercalli20.chm, and mode 1 gives &lt;exe
        /// dir&gt;\&lt;loc&gt;\Mercalli20.chm. For example, loc "de-DE" in mode 0 checks
        /// Resources\de-DE\Mercalli20.chm. The method returns the path only if the file exists,
        /// otherwise null.
        /// </summary>
        private String GetHelpFileViaLoc(string loc, int mode)
        {
            String dir = Path.GetDirectoryName(MainAssembly.Location);
            switch (mode)
            {
                default:
                case 0:
                    dir = Path.Combine(dir, "Resources");
                    dir = Path.Combine(dir, loc);
                    dir = Path.Combine(dir, "Mercalli20.chm");
                    break;
                case 1:
                    dir = Path.Combine(dir, loc);
                    dir = Path.Combine(dir, "Mercalli20.chm");
                    break;
            }
            bool exist = File.Exists(dir);
            Trace.WriteLine("Check File: " + dir + "  " + (exist ? "Exists" : ""));
            if (exist) return dir;
            return null;
        }

        /// <summary>
        /// Tries cultures from most to least specific: the full UI culture (for example "de-AT"),
        /// then its parent ("de"), then "en". The first path that exists wins.
        /// </summary>
        private String GetHelpFile(int mode)
        {
            String fn = null;
            if (string.IsNullOrEmpty(fn))
            {
                fn = GetHelpFileViaLoc(Thread.CurrentThread.CurrentUICulture.Name, mode);
            }
            if (string.IsNullOrEmpty(fn))
            {
                fn = GetHelpFileViaLoc(Thread.CurrentThread.CurrentUICulture.Parent.Name, mode);
            }
            if (string.IsNullOrEmpty(fn))
            {
                fn = GetHelpFileViaLoc("en", mode);
            }
            return fn;
        }
        
        /// <summary>
        /// Searches every culture under Resources before looking next to the executable. On success
        /// it sets HelpAvailable and points the HelpProvider at the file, which also serves F1 on
        /// the form.
        /// </summary>
        private void DetectHelpFile()
        {
            String fn = null;
            if (string.IsNullOrEmpty(fn))
            {
                fn = GetHelpFile(0);
            }
            if (string.IsNullOrEmpty(fn))
            {
                fn = GetHelpFile(1);
            }
            if (!String.IsNullOrEmpty(fn))
            {
                this.HelpAvailable = true;
                this.helpProvider.HelpNamespace = fn;
            }
        }

        #region Workflow-Steps

        /// <summary>
        /// Cancels the running workflow step and returns to the first page. Unlike CancelDeshake,
        /// it does not call CloseMedia.
        /// </summary>
        private void PerformOpenVideo()
        {
            this.workflow.Cancel();
            this.mainNavigator.SelectedPage = this.openVideoPage;
            this.UpdateControlStatus();
        }

        /// <summary>
        /// Closes the preview graph first, so only the workflow holds the clip during analysis. The
        /// progress bar is reset before the page is shown, and the result comes back through
        /// workflow_Analized.
        /// </summary>
        private void PerformAnalysis()
        {
            this.videoPreviewComponent.CloseMedia();
            this.workflow.PerformAnalysis();
            this.analysingProgressBar.Value = 0;
            this.mainNavigator.SelectedPage = this.analysisPage;
            this.UpdateControlStatus();
        }

        /// <summary>
        /// Cancels the analysis and returns to the open page. The clip stays open in the workflow,
        /// so the user can start analysis again.
        /// </summary>
        private void CancelAnalysing()
        {
            this.workflow.Cancel();
            this.mainNavigator.SelectedPage = this.openVideoPage;
            this.UpdateControlStatus();
        }

        /// <summary>
        /// Used after a finished analysis and by both Back buttons; each time it calls the
        /// workflow's PerformDeshake again for the compare page.
        /// </summary>
        private void PerformDeshake()
        {
            this.mainNavigator.SelectedPage = this.deshakePage;
            this.workflow.PerformDeshake();
            this.UpdateControlStatus();
            this.chooseExportButton.Focus();
        }

        /// <summary>
        /// Unlike CancelAnalysing, this also closes the workflow's media, so New Project starts
        /// with nothing loaded.
        /// </summary>
        private void CancelDeshake()
        {
            this.workflow.Cancel();
            this.workflow.CloseMedia();
            this.mainNavigator.SelectedPage = this.openVideoPage;
            this.UpdateControlStatus();
        }

        /// <summary>
        /// The progress bar stays hidden until export_Started. Split-screen comparison is switched
        /// off before the workflow starts the export.
        /// </summary>
        private void PerformFileExport()
        {
            this.mainNavigator.SelectedPage = this.fileExportPage;
            this.fileExportProgressBar.Value = 0;
            this.fileExportProgressBar.Visible = false;
            this.transform.Splitscreen = false;
            this.workflow.PerformExport();
            this.UpdateControlStatus();
        }

        /// <summary>
        /// Cancels the export and returns to the open page. The designer sets the workflow to
        /// remove the output file when an export is cancelled.
        /// </summary>
        private void QuitExport()
        {
            this.workflow.Cancel();
            this.mainNavigator.SelectedPage = this.openVideoPage;
            this.UpdateControlStatus();
        }

        /// <summary>
        /// Reached only from export_Completed, which the export component raises.
        /// </summary>
        private void PerformExportFinished()
        {
            this.mainNavigator.SelectedPage = this.exportFinishPage;
            this.UpdateControlStatus();
        }

        /// <summary>
        /// Opens the help file found by DetectHelpFile, and does nothing when none was found.
        /// </summary>
        private void PerformHelp()
        {
            Trace.WriteLine("PerformHelp");
            if (this.HelpAvailable)
            {
                Help.ShowHelp(this, this.helpProvider.HelpNamespace);
            }
        }

        /// <summary>
        /// Shared by the upgrade link label, the menu item and the finish-page link. The first two
        /// are hidden when the link is empty.
        /// </summary>
        private void PerformUpgrade()
        {
            Trace.WriteLine("PerformUpgrade");
            Process.Start(this.UpgradeTargetLink);
        }

        #endregion

        #region Control Status

        /// <summary>
        /// Only the open page and the compare page have play controls; other pages are left as they
        /// are. On the open page, the start button and the drop label depend on whether the preview
        /// component has a clip loaded.
        /// </summary>
        private void UpdateControlStatus()
        {
            if (this.mainNavigator.SelectedPage == this.openVideoPage)
            {
                bool videoLoaded = this.videoPreviewComponent.MediaLoaded;
                this.playPreviewButton.Enabled = this.videoPreviewComponent.IsPlayPossible;
                this.stopPreviewButton.Enabled = this.videoPreviewComponent.IsPausePossible;
                this.startAnalysisButton.Enabled = videoLoaded;
                this.previewVideoDropHereLabel.Visible = !videoLoaded;
            }
            else if (this.mainNavigator.SelectedPage == this.deshakePage)
            {
                this.deshakePlayButton.Enabled = this.deshake.IsPlayPossible;
                this.deshakeStopButton.Enabled = this.deshake.IsPausePossible;
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// The watchdog is enabled only once the form has loaded. The expiry check runs last and
        /// may end the application.
        /// </summary>
        private void OnAppStartup()
        {
            this.observerWatchDog.Enabled = true;
            this.Expired();
        }

        /// <summary>
        /// Division binds tighter than &amp;, so the phase is ((TickCount / 2) &amp; 3) == 0, which
        /// is true on ticks 8k and 8k+1: two ticks out of every eight. Before a clip is loaded the
        /// Open button blinks; after that, the Stabilize button blinks.
        /// </summary>
        private void OnPreviewPageTicked()
        {
            bool bHighlightOpen = false;
            bool bHighlightAnalysis = false;
            bool bIsHighlightPhase = (this.TickCount / 2 & 3) == 0;
            if (this.videoPreviewComponent.MediaLoaded)
            {
                bHighlightAnalysis = bIsHighlightPhase;
            }
            else
            {
                bHighlightOpen = bIsHighlightPhase;
            }
            this.openVideoButton.ButtonStyle = bHighlightOpen ? ButtonStyle.Alternate : ButtonStyle.Standalone;
            this.startAnalysisButton.ButtonStyle = bHighlightAnalysis ? ButtonStyle.Alternate : ButtonStyle.Standalone;
        }

        private void OnAnalysisPageTicked()
        {
            // On the same two-of-eight phase the Analyzing label is hidden, so it flickers while
            // the analysis runs.
            bool bOn = (this.TickCount / 2 & 3) == 0;
            this.analysisHeaderLabel.Visible = !bOn;
        }

        private void OnDeshakePageTicked()
        {
            // The Save button takes the alternate style during the same two-of-eight phase,
            // pointing the user to the next step.
            bool bHighlightNewExport = (this.TickCount / 2 & 3) == 0;
            this.chooseExportButton.ButtonStyle = bHighlightNewExport ? ButtonStyle.Alternate : ButtonStyle.Standalone;
        }

        /// <summary>
        /// Opens only the first dropped file and starts analysis. "Unsupported File" appears only
        /// when the data holds no file list; a file that fails to open is reported through
        /// OpenMedia's error path instead.
        /// </summary>
        private void media_DragDrop(object sender, DragEventArgs e)
        {
            Boolean success = false;
            var dObj = e.Data as DataObject;
            if (dObj != null)
            {
                if (dObj.ContainsFileDropList())
                {
                    System.Collections.Specialized.StringCollection sc = dObj.GetFileDropList();
                    if (sc != null && sc.Count > 0)
                    {
                        success = true;
                        this.OpenAndStartMedia(sc[0]);
                    }
                }
            }
            if (!success)
            {
                MessageBox.Show("Unsupported File");
            }
        }

        /// <summary>
        /// Allows a copy drop only when the data holds a file list. Otherwise the effect stays None
        /// and DragDrop never fires. The designer wires this handler to the open, compare and
        /// finish pages.
        /// </summary>
        private void media_DragEnter(object sender, DragEventArgs e)
        {
            var dObj = e.Data as DataObject;
            if (dObj != null)
            {
                if (dObj.ContainsFileDropList())
                {
                    e.Effect = DragDropEffects.Copy;
                }
            }
        }

        /// <summary>
        /// Keeps exactly one wait cursor while the workflow is Waiting. The null checks stop a
        /// second span from being created and stop an absent one from being disposed.
        /// </summary>
        private void workflow_WaitingChanged(object sender, EventArgs e)
        {
            if (!this.IsInitializing && !this.DesignMode)
            {
                if (!this.workflow.Waiting)
                {
                    if (this.mWaitCursorSpan != null)
                    {
                        this.mWaitCursorSpan.Dispose();
                        this.mWaitCursorSpan = null;
                    }
                }
                else
                {
                    if( this.mWaitCursorSpan == null)
                    {
                        this.mWaitCursorSpan = new WaitCursorSpan();
                    }
                }
            }
        }

        /// <summary>
        /// Pulls keyboard focus back to the form whenever the workflow status changes.
        /// </summary>
        private void workflow_StatusChanged(object sender, EventArgs e)
        {
            this.Focus();
        }

        /// <summary>
        /// Disables New Project and Back while the export runs, so the page cannot be left
        /// mid-export through them.
        /// </summary>
        private void export_RunningChanged(object sender, EventArgs e)
        {
            this.fileExportQuitButton.Enabled = !this.export.Running;
            this.fileExportBackButton.Enabled = !this.export.Running;
        }

        #endregion

        /// <summary>
        /// Also wired to clicks on the preview area and on the drop label; a cancelled dialog
        /// changes nothing.
        /// </summary>
        private void openVideoButton_Click(object sender, EventArgs e)
        {
            if (this.openVideoFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.OpenAndStartMedia(this.openVideoFileDialog.FileName);
            }
        }

        /// <summary>
        /// Clearing IsInitializing lets wait-cursor tracking begin. Panel mode hides the
        /// navigator's tabs, so pages change only through code. The help lookup, the install check
        /// and the startup steps are skipped in the designer.
        /// </summary>
        private void MercalliEasy20AForm_Load(object sender, EventArgs e)
        {
            this.IsInitializing = false;
            mainNavigator.NavigatorMode = NavigatorMode.Panel;
            this.mainNavigator.SelectedPage = this.openVideoPage;
            this.UpdateControlStatus();
            this.tickTimer.Start();
            if (!this.DesignMode)
            {
                DetectHelpFile();
                this.checkInstalled.CheckAndShowDialog();
                this.OnAppStartup();
            }
        }

        /// <summary>
        /// Observer data is saved only when the user closed the window. A close caused by
        /// Application.Exit, as in Expired, reports a different reason and skips this.
        /// </summary>
        private void MercalliEasy20AForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                ObserverWatchDogComponent.SaveObserverAndClear();
            }
        }

        /// <summary>
        /// Buttons are refreshed right after the call, so Play and Stop match the new state.
        /// </summary>
        private void playPreviewButton_Click(object sender, EventArgs e)
        {
            Trace.WriteLine("playPreviewButton click");
            this.videoPreviewComponent.Play();
            this.UpdateControlStatus();
        }

        private void stopPreviewButton_Click(object sender, EventArgs e)
        {
            Trace.WriteLine("stopPreviewButton click");
            this.videoPreviewComponent.Pause();
            this.UpdateControlStatus();
        }


        /// <summary>
        /// Each tick runs the blink handler for the current page. Every 16th tick (16, 32, and so
        /// on), while on the compare page, the play buttons are refreshed, so they follow playback
        /// changes the buttons did not cause.
        /// </summary>
        private void tickTimer_Tick(object sender, EventArgs e)
        {
            if (this.DesignMode) return;

            this.TickCount++;
            if (this.mainNavigator.SelectedPage == this.openVideoPage)
            {
                this.OnPreviewPageTicked();
            }
            else if (this.mainNavigator.SelectedPage == this.analysisPage)
            {
                this.OnAnalysisPageTicked();
            }
            else if (this.mainNavigator.SelectedPage == this.deshakePage)
            {
                this.OnDeshakePageTicked();
            }
            if ((this.TickCount & 15) == 0 && this.mainNavigator.SelectedPage == this.deshakePage)
            {
                this.UpdateControlStatus();
            }
        }

        private void cancelAnalyisisButton_Click(object sender, EventArgs e)
        {
            Trace.WriteLine("cancelAnalyisisButton click");
            this.CancelAnalysing();
        }

        /// <summary>
        /// Scales the analysis component's factor to the bar's range; for example, 0.37 with
        /// Maximum 100 sets Value to 37. The factor must stay between 0 and 1, because ProgressBar
        /// rejects values outside its range.
        /// </summary>
        private void analysis_Progress(object sender, EventArgs e)
        {
            this.analysingProgressBar.Value = (int)(this.analysingProgressBar.Maximum * this.analysis.ProgressFactor);
        }

        private void startAnalysisButton_Click(object sender, EventArgs e)
        {
            Trace.WriteLine("startAnalysisButton click");
            this.PerformAnalysis();
        }

        /// <summary>
        /// Only an analysis that was not cancelled moves on: the compare page is shown, playback
        /// starts, and the buttons are refreshed. A cancelled run leaves navigation to
        /// CancelAnalysing.
        /// </summary>
        private void workflow_Analized(object sender, CancelEventArgs e)
        {
            Trace.WriteLine("Analized Cancel="+e.Cancel);
            if (!e.Cancel)
            {
                this.PerformDeshake();
                this.deshake.Play();
                this.UpdateControlStatus();
            }
        }

        private void deshakePlayButton_Click(object sender, EventArgs e)
        {
            Trace.WriteLine("deshakePlayButton click");
            this.deshake.Play();
            this.UpdateControlStatus();
        }

        private void deshakeStopButton_Click(object sender, EventArgs e)
        {
            Trace.WriteLine("deshakeStopButton click");
            this.deshake.Pause();
            this.UpdateControlStatus();
        }

        private void cancelDeshakeButton_Click(object sender, EventArgs e)
        {
            Trace.WriteLine("cancelDeshakeButton click");
            this.CancelDeshake();
        }

        private void chooseExportButton_Click(object sender, EventArgs e)
        {
            Trace.WriteLine("chooseExportButton click");
            this.PerformFileExport();
        }

        /// <summary>
        /// The bar shows a marquee until export_Progress reports a nonzero value.
        /// </summary>
        private void export_Started(object sender, EventArgs e)
        {
            Trace.WriteLine("export started");
            this.fileExportProgressBar.Style = ProgressBarStyle.Marquee;
            this.fileExportProgressBar.Value = 0;
            this.fileExportProgressBar.Visible = true;
        }

        /// <summary>
        /// The bar switches to blocks only once the scaled value is above 0; for example, a factor
        /// of 0.004 with Maximum 100 gives 0, so the marquee stays.
        /// </summary>
        private void export_Progress(object sender, EventArgs e)
        {
            int val = (int)(this.fileExportProgressBar.Maximum * this.export.ProgressFactor);
            if (val > 0)
            {
                this.fileExportProgressBar.Style = ProgressBarStyle.Blocks;
                this.fileExportProgressBar.Value = val;
            }
        }

        /// <summary>
        /// Hides and resets the bar when the export stops; the page itself is not changed here.
        /// </summary>
        private void export_Stoped(object sender, EventArgs e)
        {
            Trace.WriteLine("export stoped");
            this.fileExportProgressBar.Visible = false;
            this.fileExportProgressBar.Value = 0;
        }

        private void export_Completed(object sender, EventArgs e)
        {
            Trace.WriteLine("export completed");
            this.PerformExportFinished();
        }

        private void fileExportQuitButton_Click(object sender, EventArgs e)
        {
            Trace.WriteLine("fileExportQuitButton click");
            this.QuitExport();
        }

        /// <summary>
        /// Returns to the open page without closing the workflow's media, unlike New Project on the
        /// compare page.
        /// </summary>
        private void exportFinishQuitButton_Click(object sender, EventArgs e)
        {
            Trace.WriteLine("exportFinishQuitButton click");
            this.PerformOpenVideo();
        }

        private void quitButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void manualMenuItem_Click(object sender, EventArgs e)
        {
            this.PerformHelp();
        }

        /// <summary>
        /// Opens the error-report component's observer dialog for the shared filter graph.
        /// </summary>
        private void getHelpMenuItem_Click(object sender, EventArgs e)
        {
            ErrorReportComponent.ShowObserverDialog(this.filterGraph);
        }

        private void upgradeMenuItem_Click(object sender, EventArgs e)
        {
            this.PerformUpgrade();
        }

        private void upgradeLinkLabel_LinkClicked(object sender, EventArgs e)
        {
            this.PerformUpgrade();
        }

        /// <summary>
        /// Asks before overwriting the existing export file. Choosing Cancel sets e.Cancel, which
        /// tells the export component not to overwrite it.
        /// </summary>
        private void export_OverwriteFile(object sender, CancelEventArgs e)
        {
            if (CustomDialogForm.FileOverwrite(this.export.ExportFileName) == CustomDialogResult.Cancel)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The hover colour is fixed, while MouseLeave restores PreviewVideoDropHereLabelTextColor.
        /// </summary>
        private void previewVideoDropHereLabel_MouseHover(object sender, EventArgs e)
        {
            this.previewVideoDropHereLabel.ForeColor = Color.Yellow;
        }

        private void previewVideoDropHereLabel_MouseLeave(object sender, EventArgs e)
        {
            this.previewVideoDropHereLabel.ForeColor = this.PreviewVideoDropHereLabelTextColor;
        }

        /// <summary>
        /// Back leads to the compare page through PerformDeshake, which also re-runs the workflow's
        /// deshake step.
        /// </summary>
        private void fileExportBackButton_Click(object sender, EventArgs e)
        {
            Trace.WriteLine("fileExportBackButton click");
            this.PerformDeshake();
        }

        private void exportFinishBackButton_Click(object sender, EventArgs e)
        {
            Trace.WriteLine("exportFinishBackButton click");
            this.PerformDeshake();
        }

        private void exportFinishedInfoLinkLabel_LinkClicked(object sender, EventArgs e)
        {
            this.PerformUpgrade();
        }

    }
}
