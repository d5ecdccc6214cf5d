namespace MercalliEasy20A
{
    partial class MercalliEasy20AForm
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MercalliEasy20A.MercalliEasy20AForm));
            this.kryptonManager = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.blackKryptonPalette = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            this.kryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.mainNavigator = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
            this.openVideoPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.openVideoMainPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.openVideoTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.openVideoHeaderPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.videoPreviewComponent = new proDAD.Mercalli.DShow.DeshakeComponent(this.components);
            this.mercalli = new proDAD.Mercalli.DShow.MercalliBaseFilterComponent(this.components);
            this.filterGraph = new proDAD.Mercalli.DShow.FilterGraphComponent(this.components);
            this.format = new proDAD.Mercalli.DShow.FormatComponent(this.components);
            this.videoPreviewControl = new proDAD.Mercalli.DShow.DeshakePreviewControl();
            this.fileExportPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.fileExportMainPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.fileExportTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.fileExportHeaderGroup = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.fileExportHeaderGroupPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.fileExportProgressBar = new System.Windows.Forms.ProgressBar();
            this.exportMediaFileControl = new proDAD.Mercalli.UI.KryptonExportMediaFileControl();
            this.export = new proDAD.Mercalli.DShow.ExportComponent(this.components);
            this.workflow = new proDAD.Mercalli.DShow.WorkflowComponent(this.components);
            this.fileExportControlPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.fileExportBackButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.fileExportQuitButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.exportFinishPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.exportFinishPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.exportFinishTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.kryptonExportFinishedControl = new proDAD.Mercalli.UI.KryptonExportFinishedControl();
            this.errorReportComponent = new proDAD.Mercalli.UI.ErrorReportComponent(this.components);
            this.exportFinishedInfoGroupBox = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.exportFinishedInfoTextLabel = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.exportFinishedInfoLinkLabel = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.exportFinishControlPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.exportFinishBackButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.quitButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.exportFinishQuitButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.analysisPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.analysisMainPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.analysisTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.analysisHeaderPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.analysingProgressBar = new System.Windows.Forms.ProgressBar();
            this.analysisHeaderLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.analysisMagnitudeChartControl = new proDAD.Mercalli.UI.AnalysisMagnitudeChartControl();
            this.analysis = new proDAD.Mercalli.DShow.AnalysisComponent(this.components);
            this.analysisColAmplitudeControl = new proDAD.Mercalli.UI.AnalysisColAmplitudeControl();
            this.analysisPreviewControl = new proDAD.Mercalli.DShow.AnalysisPreviewControl();
            this.analysisControlPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.cancelAnalyisisButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.deshakePage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.deshakeMainPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.deshakeTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.deshakeHeaderGroup = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.deshakePreviewTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.deshakeRulerPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.deshakePathologyChartControl = new proDAD.Mercalli.UI.PathologyChartControl();
            this.pathology = new proDAD.Mercalli.DShow.PathologyComponent(this.components);
            this.deshake = new proDAD.Mercalli.DShow.DeshakeComponent(this.components);
            this.position = new proDAD.Mercalli.DShow.PositionComponent(this.components);
            this.deshakeRulerControl = new proDAD.Mercalli.UI.RulerControl();
            this.deshakeDisplayPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.deshakeHeaderLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.deshakePreviewControl = new proDAD.Mercalli.DShow.DeshakePreviewControl();
            this.deshakePlayCtrlPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.transform = new proDAD.Mercalli.DShow.TransformComponent(this.components);
            this.profile = new proDAD.Mercalli.DShow.ProfileComponent(this.components);
            this.deshakeControlPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.cancelDeshakeButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.chooseExportButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.openVideoFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.tickTimer = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.manualMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.getHelpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.upgradeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.observerWatchDog = new DirectShowLib.Conversion.ObserverWatchDogComponent(this.components);
            this.checkInstalled = new proDAD.Mercalli.UI.CheckInstalledComponent(this.components);
            this.toolTip = new proDAD.Mercalli.UI.ExtToolTipComponent(this.components);
            this.openVideoBanner = new MercalliEasy20A.BannerControl();
            this.analysisBanner = new MercalliEasy20A.BannerControl();
            this.deshakeBanner = new MercalliEasy20A.BannerControl();
            this.deshakePlayCtrl = new proDAD.Mercalli.UI.GlossControl();
            this.deshakeStopButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.deshakePlayButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.deshakeTimeCodeLedControl = new proDAD.Mercalli.UI.DeshakeTimeCodeLedControl();
            this.rollershutterCompensationCheckboxControl = new proDAD.Mercalli.UI.KryptonRollershutterCompensationCheckboxControl();
            this.viewRotationOptionControl = new proDAD.Mercalli.UI.KryptonViewRotationOptionControl();
            this.deshakeSplitscreenOptionControl = new proDAD.Mercalli.UI.KryptonSplitscreenOptionControl();
            this.fileExportBanner = new MercalliEasy20A.BannerControl();
            this.exportFinishBanner = new MercalliEasy20A.BannerControl();
            this.previewTimeCodeLedControl = new proDAD.Mercalli.UI.DeshakeTimeCodeLedControl();
            this.previewVideoPlayCtrl = new proDAD.Mercalli.UI.GlossControl();
            this.playPreviewButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.stopPreviewButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.openVideoControlPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.upgradeLinkLabel = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.startAnalysisButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.openVideoButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.previewVideoHeader = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.previewVideoDropHereLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainNavigator)).BeginInit();
            this.mainNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.openVideoPage)).BeginInit();
            this.openVideoPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.openVideoMainPanel)).BeginInit();
            this.openVideoMainPanel.SuspendLayout();
            this.openVideoTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.openVideoHeaderPanel)).BeginInit();
            this.openVideoHeaderPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.videoPreviewControl)).BeginInit();
            this.previewVideoPlayCtrl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileExportPage)).BeginInit();
            this.fileExportPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileExportMainPanel)).BeginInit();
            this.fileExportMainPanel.SuspendLayout();
            this.fileExportTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileExportHeaderGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileExportHeaderGroup.Panel)).BeginInit();
            this.fileExportHeaderGroup.Panel.SuspendLayout();
            this.fileExportHeaderGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileExportHeaderGroupPanel)).BeginInit();
            this.fileExportHeaderGroupPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.exportMediaFileControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileExportControlPanel)).BeginInit();
            this.fileExportControlPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.exportFinishPage)).BeginInit();
            this.exportFinishPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.exportFinishPanel)).BeginInit();
            this.exportFinishPanel.SuspendLayout();
            this.exportFinishTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorReportComponent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exportFinishedInfoGroupBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exportFinishedInfoGroupBox.Panel)).BeginInit();
            this.exportFinishedInfoGroupBox.Panel.SuspendLayout();
            this.exportFinishedInfoGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.exportFinishControlPanel)).BeginInit();
            this.exportFinishControlPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.analysisPage)).BeginInit();
            this.analysisPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.analysisMainPanel)).BeginInit();
            this.analysisMainPanel.SuspendLayout();
            this.analysisTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.analysisHeaderPanel)).BeginInit();
            this.analysisHeaderPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.analysisMagnitudeChartControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.analysisColAmplitudeControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.analysisControlPanel)).BeginInit();
            this.analysisControlPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deshakePage)).BeginInit();
            this.deshakePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deshakeMainPanel)).BeginInit();
            this.deshakeMainPanel.SuspendLayout();
            this.deshakeTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deshakeHeaderGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deshakeHeaderGroup.Panel)).BeginInit();
            this.deshakeHeaderGroup.Panel.SuspendLayout();
            this.deshakeHeaderGroup.SuspendLayout();
            this.deshakePreviewTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deshakeRulerPanel)).BeginInit();
            this.deshakeRulerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deshakePathologyChartControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.position)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deshakeRulerControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deshakeDisplayPanel)).BeginInit();
            this.deshakeDisplayPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deshakePreviewControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deshakePlayCtrlPanel)).BeginInit();
            this.deshakePlayCtrlPanel.SuspendLayout();
            this.deshakePlayCtrl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deshakeControlPanel)).BeginInit();
            this.deshakeControlPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.openVideoControlPanel)).BeginInit();
            this.openVideoControlPanel.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonManager
            // 
            this.kryptonManager.GlobalPalette = this.blackKryptonPalette;
            this.kryptonManager.GlobalPaletteMode = ComponentFactory.Krypton.Toolkit.PaletteModeManager.Custom;
            // 
            // blackKryptonPalette
            // 
            this.blackKryptonPalette.BasePaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.blackKryptonPalette.ButtonStyles.ButtonStandalone.StateDisabled.Back.Color1 = System.Drawing.Color.DimGray;
            this.blackKryptonPalette.ButtonStyles.ButtonStandalone.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Dashed;
            this.blackKryptonPalette.ButtonStyles.ButtonStandalone.StateDisabled.Border.Color1 = System.Drawing.Color.Gray;
            this.blackKryptonPalette.ButtonStyles.ButtonStandalone.StateDisabled.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.blackKryptonPalette.InputControlStyles.InputControlStandalone.StateDisabled.Back.Color1 = System.Drawing.Color.DimGray;
            this.blackKryptonPalette.InputControlStyles.InputControlStandalone.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Dashed;
            this.blackKryptonPalette.InputControlStyles.InputControlStandalone.StateDisabled.Border.Color1 = System.Drawing.Color.Gray;
            this.blackKryptonPalette.InputControlStyles.InputControlStandalone.StateDisabled.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.blackKryptonPalette.LabelStyles.LabelCaptionPanel.StateDisabled.ShortText.Color1 = System.Drawing.Color.DimGray;
            this.blackKryptonPalette.LabelStyles.LabelCaptionPanel.StateNormal.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Controls.Add(this.mainNavigator);
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.Size = new System.Drawing.Size(864, 584);
            this.kryptonPanel.TabIndex = 0;
            this.toolTip.SetToolTipMargin(this.kryptonPanel, new System.Windows.Forms.Padding(0));
            // 
            // mainNavigator
            // 
            this.mainNavigator.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.mainNavigator.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.mainNavigator.Button.NextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.mainNavigator.Button.PreviousButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.mainNavigator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainNavigator.Location = new System.Drawing.Point(0, 0);
            this.mainNavigator.Name = "mainNavigator";
            this.mainNavigator.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.openVideoPage,
            this.analysisPage,
            this.deshakePage,
            this.fileExportPage,
            this.exportFinishPage});
            this.mainNavigator.SelectedIndex = 0;
            this.mainNavigator.Size = new System.Drawing.Size(864, 584);
            this.mainNavigator.TabIndex = 0;
            this.mainNavigator.Text = "mainNavigator";
            this.toolTip.SetToolTipMargin(this.mainNavigator, new System.Windows.Forms.Padding(0));
            // 
            // openVideoPage
            // 
            this.openVideoPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.openVideoPage.Controls.Add(this.openVideoMainPanel);
            this.openVideoPage.Controls.Add(this.openVideoControlPanel);
            this.openVideoPage.Flags = 65534;
            this.openVideoPage.LastVisibleSet = true;
            this.openVideoPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.openVideoPage.Name = "openVideoPage";
            this.openVideoPage.Size = new System.Drawing.Size(862, 557);
            this.openVideoPage.Text = "Open Video";
            this.toolTip.SetToolTipMargin(this.openVideoPage, new System.Windows.Forms.Padding(0));
            this.openVideoPage.ToolTipTitle = "Page ToolTip";
            this.openVideoPage.UniqueName = "8B04821A7FA64BBF69890747237EA71A";
            // 
            // openVideoMainPanel
            // 
            this.openVideoMainPanel.AllowDrop = true;
            this.openVideoMainPanel.Controls.Add(this.openVideoTableLayoutPanel);
            this.openVideoMainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.openVideoMainPanel.Location = new System.Drawing.Point(0, 0);
            this.openVideoMainPanel.Name = "openVideoMainPanel";
            this.openVideoMainPanel.Size = new System.Drawing.Size(862, 499);
            this.openVideoMainPanel.TabIndex = 1;
            this.toolTip.SetToolTipMargin(this.openVideoMainPanel, new System.Windows.Forms.Padding(0));
            this.openVideoMainPanel.DragDrop += new System.Windows.Forms.DragEventHandler(this.media_DragDrop);
            this.openVideoMainPanel.DragEnter += new System.Windows.Forms.DragEventHandler(this.media_DragEnter);
            // 
            // openVideoTableLayoutPanel
            // 
            this.openVideoTableLayoutPanel.BackColor = System.Drawing.Color.Transparent;
            this.openVideoTableLayoutPanel.ColumnCount = 2;
            this.openVideoTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.openVideoTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.openVideoTableLayoutPanel.Controls.Add(this.openVideoBanner, 0, 0);
            this.openVideoTableLayoutPanel.Controls.Add(this.openVideoHeaderPanel, 1, 0);
            this.openVideoTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.openVideoTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.openVideoTableLayoutPanel.Name = "openVideoTableLayoutPanel";
            this.openVideoTableLayoutPanel.RowCount = 1;
            this.openVideoTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.openVideoTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 499F));
            this.openVideoTableLayoutPanel.Size = new System.Drawing.Size(862, 499);
            this.openVideoTableLayoutPanel.TabIndex = 9;
            this.toolTip.SetToolTipMargin(this.openVideoTableLayoutPanel, new System.Windows.Forms.Padding(0));
            // 
            // openVideoBanner
            // 
            this.openVideoBanner.BackColor = System.Drawing.Color.Transparent;
            this.openVideoBanner.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.openVideoBanner.BannerClampSpan = new System.Windows.Forms.Padding(4);
            this.openVideoBanner.BannerOffset = new System.Drawing.Point(-1, 0);
            this.openVideoBanner.BorderRadius = 8;
            this.openVideoBanner.Dock = System.Windows.Forms.DockStyle.Left;
            this.openVideoBanner.Gloss = false;
            this.openVideoBanner.Location = new System.Drawing.Point(3, 3);
            this.openVideoBanner.Name = "openVideoBanner";
            this.openVideoBanner.NewBackColor = System.Drawing.Color.Black;
            this.openVideoBanner.PaintBackground = true;
            this.openVideoBanner.Size = new System.Drawing.Size(118, 493);
            this.openVideoBanner.TabIndex = 9;
            this.toolTip.SetToolTipMargin(this.openVideoBanner, new System.Windows.Forms.Padding(0));
            // 
            // openVideoHeaderPanel
            // 
            this.openVideoHeaderPanel.Controls.Add(this.previewVideoDropHereLabel);
            this.openVideoHeaderPanel.Controls.Add(this.previewVideoHeader);
            this.openVideoHeaderPanel.Controls.Add(this.previewTimeCodeLedControl);
            this.openVideoHeaderPanel.Controls.Add(this.videoPreviewControl);
            this.openVideoHeaderPanel.Controls.Add(this.previewVideoPlayCtrl);
            this.openVideoHeaderPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.openVideoHeaderPanel.Location = new System.Drawing.Point(127, 3);
            this.openVideoHeaderPanel.Name = "openVideoHeaderPanel";
            this.openVideoHeaderPanel.Size = new System.Drawing.Size(732, 493);
            this.openVideoHeaderPanel.TabIndex = 2;
            this.toolTip.SetToolTipMargin(this.openVideoHeaderPanel, new System.Windows.Forms.Padding(0));
            // 
            // videoPreviewControl
            // 
            this.videoPreviewControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.videoPreviewControl.Deshake = this.videoPreviewComponent;
            this.videoPreviewControl.Location = new System.Drawing.Point(0, 40);
            this.videoPreviewControl.Name = "videoPreviewControl";
            this.videoPreviewControl.OverlayButtonAnimated = true;
            this.videoPreviewControl.OverlayButtonText = "";
            this.videoPreviewControl.OverlayButtonVisible = false;
            this.videoPreviewControl.Size = new System.Drawing.Size(732, 390);
            this.videoPreviewControl.TabIndex = 0;
            this.toolTip.SetToolTipMargin(this.videoPreviewControl, new System.Windows.Forms.Padding(0));
            this.videoPreviewControl.Click += new System.EventHandler(this.openVideoButton_Click);
            // 
            // videoPreviewComponent
            // 
            this.videoPreviewComponent.BypassRendering = true;
            this.videoPreviewComponent.Deshaker = this.mercalli;
            this.videoPreviewComponent.FilterGraphComponent = this.filterGraph;
            this.videoPreviewComponent.Format = this.format;
            this.videoPreviewComponent.Position = null;
            // 
            // filterGraph
            // 
            this.filterGraph.MercalliComponent = this.mercalli;
            this.filterGraph.Restriction = proDAD.Mercalli.DShow.FilterGraphComponent.FilterRestriction.Standard;
            // 
            // fileExportPage
            // 
            this.fileExportPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.fileExportPage.Controls.Add(this.fileExportMainPanel);
            this.fileExportPage.Controls.Add(this.fileExportControlPanel);
            this.fileExportPage.Flags = 65534;
            this.fileExportPage.LastVisibleSet = true;
            this.fileExportPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.fileExportPage.Name = "fileExportPage";
            this.fileExportPage.Size = new System.Drawing.Size(862, 557);
            this.fileExportPage.Text = "fileExportPage";
            this.toolTip.SetToolTipMargin(this.fileExportPage, new System.Windows.Forms.Padding(0));
            this.fileExportPage.ToolTipTitle = "Page ToolTip";
            this.fileExportPage.UniqueName = "7B8AD2331955400583900A090332CC27";
            // 
            // fileExportMainPanel
            // 
            this.fileExportMainPanel.Controls.Add(this.fileExportTableLayoutPanel);
            this.fileExportMainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileExportMainPanel.Location = new System.Drawing.Point(0, 0);
            this.fileExportMainPanel.Name = "fileExportMainPanel";
            this.fileExportMainPanel.Size = new System.Drawing.Size(862, 499);
            this.fileExportMainPanel.TabIndex = 6;
            this.toolTip.SetToolTipMargin(this.fileExportMainPanel, new System.Windows.Forms.Padding(0));
            // 
            // fileExportTableLayoutPanel
            // 
            this.fileExportTableLayoutPanel.BackColor = System.Drawing.Color.Transparent;
            this.fileExportTableLayoutPanel.ColumnCount = 2;
            this.fileExportTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.fileExportTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.fileExportTableLayoutPanel.Controls.Add(this.fileExportBanner, 0, 0);
            this.fileExportTableLayoutPanel.Controls.Add(this.fileExportHeaderGroup, 1, 0);
            this.fileExportTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileExportTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.fileExportTableLayoutPanel.Name = "fileExportTableLayoutPanel";
            this.fileExportTableLayoutPanel.RowCount = 1;
            this.fileExportTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.fileExportTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 499F));
            this.fileExportTableLayoutPanel.Size = new System.Drawing.Size(862, 499);
            this.fileExportTableLayoutPanel.TabIndex = 5;
            this.toolTip.SetToolTipMargin(this.fileExportTableLayoutPanel, new System.Windows.Forms.Padding(0));
            // 
            // fileExportHeaderGroup
            // 
            this.fileExportHeaderGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fileExportHeaderGroup.HeaderVisibleSecondary = false;
            this.fileExportHeaderGroup.Location = new System.Drawing.Point(127, 3);
            this.fileExportHeaderGroup.Name = "fileExportHeaderGroup";
            // 
            // fileExportHeaderGroup.Panel
            // 
            this.fileExportHeaderGroup.Panel.Controls.Add(this.fileExportHeaderGroupPanel);
            this.toolTip.SetToolTipMargin(this.fileExportHeaderGroup.Panel, new System.Windows.Forms.Padding(0));
            this.fileExportHeaderGroup.Size = new System.Drawing.Size(732, 493);
            this.fileExportHeaderGroup.TabIndex = 0;
            this.toolTip.SetToolTipMargin(this.fileExportHeaderGroup, new System.Windows.Forms.Padding(0));
            this.fileExportHeaderGroup.ValuesPrimary.Heading = "Save Stabilized Video File";
            this.fileExportHeaderGroup.ValuesPrimary.Image = null;
            // 
            // fileExportHeaderGroupPanel
            // 
            this.fileExportHeaderGroupPanel.Controls.Add(this.fileExportProgressBar);
            this.fileExportHeaderGroupPanel.Controls.Add(this.exportMediaFileControl);
            this.fileExportHeaderGroupPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileExportHeaderGroupPanel.Location = new System.Drawing.Point(0, 0);
            this.fileExportHeaderGroupPanel.Name = "fileExportHeaderGroupPanel";
            this.fileExportHeaderGroupPanel.Size = new System.Drawing.Size(730, 461);
            this.fileExportHeaderGroupPanel.TabIndex = 0;
            this.toolTip.SetToolTipMargin(this.fileExportHeaderGroupPanel, new System.Windows.Forms.Padding(0));
            // 
            // fileExportProgressBar
            // 
            this.fileExportProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fileExportProgressBar.Location = new System.Drawing.Point(3, 442);
            this.fileExportProgressBar.Name = "fileExportProgressBar";
            this.fileExportProgressBar.Size = new System.Drawing.Size(724, 14);
            this.fileExportProgressBar.TabIndex = 1;
            this.toolTip.SetToolTipMargin(this.fileExportProgressBar, new System.Windows.Forms.Padding(0));
            // 
            // exportMediaFileControl
            // 
            this.exportMediaFileControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.exportMediaFileControl.BackColor = System.Drawing.Color.Transparent;
            this.exportMediaFileControl.BannerClampSpan = new System.Windows.Forms.Padding(4);
            this.exportMediaFileControl.BannerOffset = new System.Drawing.Point(0, 0);
            this.exportMediaFileControl.BorderRadius = 12;
            this.exportMediaFileControl.ExportComponent = this.export;
            this.exportMediaFileControl.Gloss = false;
            this.exportMediaFileControl.Location = new System.Drawing.Point(63, 45);
            this.exportMediaFileControl.Name = "exportMediaFileControl";
            this.exportMediaFileControl.NewBackColor = System.Drawing.Color.Black;
            this.exportMediaFileControl.Padding = new System.Windows.Forms.Padding(2);
            this.exportMediaFileControl.Size = new System.Drawing.Size(605, 371);
            this.exportMediaFileControl.SplitscreenOptionVisible = false;
            this.exportMediaFileControl.TabIndex = 0;
            this.toolTip.SetToolTipMargin(this.exportMediaFileControl, new System.Windows.Forms.Padding(0));
            this.exportMediaFileControl.Transform = this.transform;
            this.exportMediaFileControl.Workflow = this.workflow;
            // 
            // export
            // 
            this.export.Deshaker = this.mercalli;
            this.export.ExportFileName = "Out";
            this.export.ExpoterWmvProgressive.Target = DirectShowLib.Conversion.Export.EncoderTarget.Progressive;
            this.export.ExpoterWmvStandard.Target = DirectShowLib.Conversion.Export.EncoderTarget.Standard;
            this.export.FilterGraphComponent = this.filterGraph;
            this.export.Format = this.format;
            this.export.PixelSize = new System.Drawing.Size(0, 0);
            this.export.OverwriteFile += new System.ComponentModel.CancelEventHandler(this.export_OverwriteFile);
            this.export.Started += new System.EventHandler(this.export_Started);
            this.export.RunningChanged += new System.EventHandler(this.export_RunningChanged);
            this.export.Progress += new System.EventHandler(this.export_Progress);
            this.export.Completed += new System.EventHandler(this.export_Completed);
            this.export.Stoped += new System.EventHandler(this.export_Stoped);
            // 
            // workflow
            // 
            this.workflow.Analysis = this.analysis;
            this.workflow.AnalysisEvaluation = null;
            this.workflow.Deshake = this.deshake;
            this.workflow.DeshakePreview = null;
            this.workflow.Export = this.export;
            this.workflow.ExportCancelAction = proDAD.Mercalli.DShow.WorkflowComponent.ExportCancelActionModes.RemoveFile;
            this.workflow.FilterGraphComponent = this.filterGraph;
            this.workflow.MediaFileName = null;
            this.workflow.Mercalli = this.mercalli;
            this.workflow.OverlayButtonAnalysisImage = null;
            this.workflow.OverlayButtonAnalysisText = "Press to start Video-Analysis";
            this.workflow.OverlayButtonOpenMediaImage = null;
            this.workflow.OverlayButtonOpenMediaText = "Drop Media Here";
            this.workflow.Pathology = this.pathology;
            this.workflow.Position = this.position;
            this.workflow.Profile = this.profile;
            this.workflow.Transform = this.transform;
            this.workflow.Analized += new System.EventHandler<System.ComponentModel.CancelEventArgs>(this.workflow_Analized);
            this.workflow.WaitingChanged += new System.EventHandler(this.workflow_WaitingChanged);
            this.workflow.StatusChanged += new System.EventHandler(this.workflow_StatusChanged);
            // 
            // fileExportControlPanel
            // 
            this.fileExportControlPanel.Controls.Add(this.fileExportBackButton);
            this.fileExportControlPanel.Controls.Add(this.fileExportQuitButton);
            this.fileExportControlPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.fileExportControlPanel.Location = new System.Drawing.Point(0, 499);
            this.fileExportControlPanel.Name = "fileExportControlPanel";
            this.fileExportControlPanel.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.fileExportControlPanel.Size = new System.Drawing.Size(862, 58);
            this.fileExportControlPanel.TabIndex = 4;
            this.toolTip.SetToolTipMargin(this.fileExportControlPanel, new System.Windows.Forms.Padding(0));
            // 
            // fileExportBackButton
            // 
            this.fileExportBackButton.CanFocus = false;
            this.fileExportBackButton.Location = new System.Drawing.Point(508, 14);
            this.fileExportBackButton.Name = "fileExportBackButton";
            this.fileExportBackButton.Size = new System.Drawing.Size(170, 30);
            this.fileExportBackButton.TabIndex = 4;
            this.toolTip.SetToolTipMargin(this.fileExportBackButton, new System.Windows.Forms.Padding(0));
            this.fileExportBackButton.Values.Text = "<< Back";
            this.fileExportBackButton.Click += new System.EventHandler(this.fileExportBackButton_Click);
            // 
            // fileExportQuitButton
            // 
            this.fileExportQuitButton.CanFocus = false;
            this.fileExportQuitButton.Location = new System.Drawing.Point(127, 14);
            this.fileExportQuitButton.Name = "fileExportQuitButton";
            this.fileExportQuitButton.Size = new System.Drawing.Size(170, 30);
            this.fileExportQuitButton.TabIndex = 3;
            this.toolTip.SetToolTipMargin(this.fileExportQuitButton, new System.Windows.Forms.Padding(0));
            this.fileExportQuitButton.Values.Text = "New Project";
            this.fileExportQuitButton.Click += new System.EventHandler(this.fileExportQuitButton_Click);
            // 
            // exportFinishPage
            // 
            this.exportFinishPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.exportFinishPage.Controls.Add(this.exportFinishPanel);
            this.exportFinishPage.Controls.Add(this.exportFinishControlPanel);
            this.exportFinishPage.Flags = 65534;
            this.exportFinishPage.LastVisibleSet = true;
            this.exportFinishPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.exportFinishPage.Name = "exportFinishPage";
            this.exportFinishPage.Size = new System.Drawing.Size(862, 557);
            this.exportFinishPage.Text = "exportFinishPage";
            this.toolTip.SetToolTipMargin(this.exportFinishPage, new System.Windows.Forms.Padding(0));
            this.exportFinishPage.ToolTipTitle = "Page ToolTip";
            this.exportFinishPage.UniqueName = "223DCA329F9B46AAD0B0043605996E76";
            // 
            // exportFinishPanel
            // 
            this.exportFinishPanel.AllowDrop = true;
            this.exportFinishPanel.Controls.Add(this.exportFinishTableLayoutPanel);
            this.exportFinishPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.exportFinishPanel.Location = new System.Drawing.Point(0, 0);
            this.exportFinishPanel.Name = "exportFinishPanel";
            this.exportFinishPanel.Size = new System.Drawing.Size(862, 499);
            this.exportFinishPanel.TabIndex = 6;
            this.toolTip.SetToolTipMargin(this.exportFinishPanel, new System.Windows.Forms.Padding(0));
            this.exportFinishPanel.DragDrop += new System.Windows.Forms.DragEventHandler(this.media_DragDrop);
            this.exportFinishPanel.DragEnter += new System.Windows.Forms.DragEventHandler(this.media_DragEnter);
            // 
            // exportFinishTableLayoutPanel
            // 
            this.exportFinishTableLayoutPanel.BackColor = System.Drawing.Color.Transparent;
            this.exportFinishTableLayoutPanel.ColumnCount = 3;
            this.exportFinishTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.exportFinishTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.exportFinishTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.exportFinishTableLayoutPanel.Controls.Add(this.exportFinishBanner, 0, 0);
            this.exportFinishTableLayoutPanel.Controls.Add(this.kryptonExportFinishedControl, 1, 0);
            this.exportFinishTableLayoutPanel.Controls.Add(this.exportFinishedInfoGroupBox, 2, 0);
            this.exportFinishTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.exportFinishTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.exportFinishTableLayoutPanel.Name = "exportFinishTableLayoutPanel";
            this.exportFinishTableLayoutPanel.RowCount = 1;
            this.exportFinishTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.exportFinishTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.exportFinishTableLayoutPanel.Size = new System.Drawing.Size(862, 499);
            this.exportFinishTableLayoutPanel.TabIndex = 7;
            this.toolTip.SetToolTipMargin(this.exportFinishTableLayoutPanel, new System.Windows.Forms.Padding(0));
            // 
            // kryptonExportFinishedControl
            // 
            this.kryptonExportFinishedControl.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.kryptonExportFinishedControl.BackColor = System.Drawing.Color.Transparent;
            this.kryptonExportFinishedControl.BannerClampSpan = new System.Windows.Forms.Padding(4);
            this.kryptonExportFinishedControl.BannerOffset = new System.Drawing.Point(0, 0);
            this.kryptonExportFinishedControl.BorderColor = System.Drawing.Color.DimGray;
            this.kryptonExportFinishedControl.BorderRadius = 12;
            this.kryptonExportFinishedControl.BorderWidth = 4F;
            this.kryptonExportFinishedControl.ErrorReport = this.errorReportComponent;
            this.kryptonExportFinishedControl.Export = this.export;
            this.kryptonExportFinishedControl.Gloss = false;
            this.kryptonExportFinishedControl.Location = new System.Drawing.Point(189, 206);
            this.kryptonExportFinishedControl.Name = "kryptonExportFinishedControl";
            this.kryptonExportFinishedControl.NewBackColor = System.Drawing.Color.Black;
            this.kryptonExportFinishedControl.Padding = new System.Windows.Forms.Padding(4);
            this.kryptonExportFinishedControl.Size = new System.Drawing.Size(291, 87);
            this.kryptonExportFinishedControl.TabIndex = 14;
            this.toolTip.SetToolTipMargin(this.kryptonExportFinishedControl, new System.Windows.Forms.Padding(0));
            // 
            // errorReportComponent
            // 
            this.errorReportComponent.FilterGraphComponent = this.filterGraph;
            // 
            // exportFinishedInfoGroupBox
            // 
            this.exportFinishedInfoGroupBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.exportFinishedInfoGroupBox.AutoSize = true;
            this.exportFinishedInfoGroupBox.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.exportFinishedInfoGroupBox.Location = new System.Drawing.Point(549, 144);
            this.exportFinishedInfoGroupBox.Name = "exportFinishedInfoGroupBox";
            // 
            // exportFinishedInfoGroupBox.Panel
            // 
            this.exportFinishedInfoGroupBox.Panel.Controls.Add(this.exportFinishedInfoTextLabel);
            this.exportFinishedInfoGroupBox.Panel.Controls.Add(this.exportFinishedInfoLinkLabel);
            this.exportFinishedInfoGroupBox.Panel.Padding = new System.Windows.Forms.Padding(4);
            this.toolTip.SetToolTipMargin(this.exportFinishedInfoGroupBox.Panel, new System.Windows.Forms.Padding(0));
            this.exportFinishedInfoGroupBox.Size = new System.Drawing.Size(310, 211);
            this.exportFinishedInfoGroupBox.StateCommon.Back.Color1 = System.Drawing.Color.DimGray;
            this.exportFinishedInfoGroupBox.StateCommon.Back.Color2 = System.Drawing.Color.Gray;
            this.exportFinishedInfoGroupBox.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.Gold;
            this.exportFinishedInfoGroupBox.TabIndex = 15;
            this.toolTip.SetToolTipMargin(this.exportFinishedInfoGroupBox, new System.Windows.Forms.Padding(0));
            this.exportFinishedInfoGroupBox.Values.Heading = "Need again more Stabilization?";
            // 
            // exportFinishedInfoTextLabel
            // 
            this.exportFinishedInfoTextLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.exportFinishedInfoTextLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.exportFinishedInfoTextLabel.ForeColor = System.Drawing.Color.White;
            this.exportFinishedInfoTextLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.exportFinishedInfoTextLabel.Location = new System.Drawing.Point(4, 4);
            this.exportFinishedInfoTextLabel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 8);
            this.exportFinishedInfoTextLabel.MaximumSize = new System.Drawing.Size(300, 0);
            this.exportFinishedInfoTextLabel.Name = "exportFinishedInfoTextLabel";
            this.exportFinishedInfoTextLabel.Size = new System.Drawing.Size(298, 150);
            this.exportFinishedInfoTextLabel.Text = resources.GetString("exportFinishedInfoTextLabel.Text");
            this.toolTip.SetToolTipMargin(this.exportFinishedInfoTextLabel, new System.Windows.Forms.Padding(0));
            // 
            // exportFinishedInfoLinkLabel
            // 
            this.exportFinishedInfoLinkLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exportFinishedInfoLinkLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.exportFinishedInfoLinkLabel.Location = new System.Drawing.Point(4, 156);
            this.exportFinishedInfoLinkLabel.Name = "exportFinishedInfoLinkLabel";
            this.exportFinishedInfoLinkLabel.Size = new System.Drawing.Size(298, 20);
            this.exportFinishedInfoLinkLabel.TabIndex = 1;
            this.toolTip.SetToolTipMargin(this.exportFinishedInfoLinkLabel, new System.Windows.Forms.Padding(0));
            this.exportFinishedInfoLinkLabel.Values.Text = "To the free trial version";
            this.exportFinishedInfoLinkLabel.LinkClicked += new System.EventHandler(this.exportFinishedInfoLinkLabel_LinkClicked);
            // 
            // exportFinishControlPanel
            // 
            this.exportFinishControlPanel.Controls.Add(this.exportFinishBackButton);
            this.exportFinishControlPanel.Controls.Add(this.quitButton);
            this.exportFinishControlPanel.Controls.Add(this.exportFinishQuitButton);
            this.exportFinishControlPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exportFinishControlPanel.Location = new System.Drawing.Point(0, 499);
            this.exportFinishControlPanel.Name = "exportFinishControlPanel";
            this.exportFinishControlPanel.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.exportFinishControlPanel.Size = new System.Drawing.Size(862, 58);
            this.exportFinishControlPanel.TabIndex = 5;
            this.toolTip.SetToolTipMargin(this.exportFinishControlPanel, new System.Windows.Forms.Padding(0));
            // 
            // exportFinishBackButton
            // 
            this.exportFinishBackButton.CanFocus = false;
            this.exportFinishBackButton.Location = new System.Drawing.Point(487, 14);
            this.exportFinishBackButton.Name = "exportFinishBackButton";
            this.exportFinishBackButton.Size = new System.Drawing.Size(170, 30);
            this.exportFinishBackButton.TabIndex = 5;
            this.toolTip.SetToolTipMargin(this.exportFinishBackButton, new System.Windows.Forms.Padding(0));
            this.exportFinishBackButton.Values.Text = "<< Back";
            this.exportFinishBackButton.Click += new System.EventHandler(this.exportFinishBackButton_Click);
            // 
            // quitButton
            // 
            this.quitButton.CanFocus = false;
            this.quitButton.Location = new System.Drawing.Point(683, 14);
            this.quitButton.Name = "quitButton";
            this.quitButton.Size = new System.Drawing.Size(170, 30);
            this.quitButton.TabIndex = 4;
            this.toolTip.SetToolTipMargin(this.quitButton, new System.Windows.Forms.Padding(0));
            this.quitButton.Values.Text = "Quit";
            this.quitButton.Click += new System.EventHandler(this.quitButton_Click);
            // 
            // exportFinishQuitButton
            // 
            this.exportFinishQuitButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.exportFinishQuitButton.CanFocus = false;
            this.exportFinishQuitButton.Location = new System.Drawing.Point(138, 14);
            this.exportFinishQuitButton.Name = "exportFinishQuitButton";
            this.exportFinishQuitButton.Size = new System.Drawing.Size(170, 30);
            this.exportFinishQuitButton.TabIndex = 3;
            this.toolTip.SetToolTipMargin(this.exportFinishQuitButton, new System.Windows.Forms.Padding(0));
            this.exportFinishQuitButton.Values.Text = "New Project";
            this.exportFinishQuitButton.Click += new System.EventHandler(this.exportFinishQuitButton_Click);
            // 
            // analysisPage
            // 
            this.analysisPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.analysisPage.Controls.Add(this.analysisMainPanel);
            this.analysisPage.Controls.Add(this.analysisControlPanel);
            this.analysisPage.Flags = 65534;
            this.analysisPage.LastVisibleSet = true;
            this.analysisPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.analysisPage.Name = "analysisPage";
            this.analysisPage.Size = new System.Drawing.Size(862, 557);
            this.analysisPage.Text = "analysisPage";
            this.toolTip.SetToolTipMargin(this.analysisPage, new System.Windows.Forms.Padding(0));
            this.analysisPage.ToolTipTitle = "Page ToolTip";
            this.analysisPage.UniqueName = "E9DEAE59F4814D9B1185416A8F1F5D3D";
            // 
            // analysisMainPanel
            // 
            this.analysisMainPanel.Controls.Add(this.analysisTableLayoutPanel);
            this.analysisMainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.analysisMainPanel.Location = new System.Drawing.Point(0, 0);
            this.analysisMainPanel.Name = "analysisMainPanel";
            this.analysisMainPanel.Size = new System.Drawing.Size(862, 499);
            this.analysisMainPanel.TabIndex = 7;
            this.toolTip.SetToolTipMargin(this.analysisMainPanel, new System.Windows.Forms.Padding(0));
            // 
            // analysisTableLayoutPanel
            // 
            this.analysisTableLayoutPanel.BackColor = System.Drawing.Color.Transparent;
            this.analysisTableLayoutPanel.ColumnCount = 2;
            this.analysisTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.analysisTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.analysisTableLayoutPanel.Controls.Add(this.analysisBanner, 0, 0);
            this.analysisTableLayoutPanel.Controls.Add(this.analysisHeaderPanel, 1, 0);
            this.analysisTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.analysisTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.analysisTableLayoutPanel.Name = "analysisTableLayoutPanel";
            this.analysisTableLayoutPanel.RowCount = 1;
            this.analysisTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.analysisTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 499F));
            this.analysisTableLayoutPanel.Size = new System.Drawing.Size(862, 499);
            this.analysisTableLayoutPanel.TabIndex = 6;
            this.toolTip.SetToolTipMargin(this.analysisTableLayoutPanel, new System.Windows.Forms.Padding(0));
            // 
            // analysisBanner
            // 
            this.analysisBanner.BackColor = System.Drawing.Color.Transparent;
            this.analysisBanner.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.analysisBanner.BannerClampSpan = new System.Windows.Forms.Padding(4);
            this.analysisBanner.BannerOffset = new System.Drawing.Point(-1, 0);
            this.analysisBanner.BorderRadius = 8;
            this.analysisBanner.Dock = System.Windows.Forms.DockStyle.Left;
            this.analysisBanner.Gloss = false;
            this.analysisBanner.Location = new System.Drawing.Point(3, 3);
            this.analysisBanner.Name = "analysisBanner";
            this.analysisBanner.NewBackColor = System.Drawing.Color.Black;
            this.analysisBanner.PaintBackground = true;
            this.analysisBanner.Size = new System.Drawing.Size(118, 493);
            this.analysisBanner.TabIndex = 10;
            this.toolTip.SetToolTipMargin(this.analysisBanner, new System.Windows.Forms.Padding(0));
            // 
            // analysisHeaderPanel
            // 
            this.analysisHeaderPanel.Controls.Add(this.analysingProgressBar);
            this.analysisHeaderPanel.Controls.Add(this.analysisHeaderLabel);
            this.analysisHeaderPanel.Controls.Add(this.analysisMagnitudeChartControl);
            this.analysisHeaderPanel.Controls.Add(this.analysisColAmplitudeControl);
            this.analysisHeaderPanel.Controls.Add(this.analysisPreviewControl);
            this.analysisHeaderPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.analysisHeaderPanel.Location = new System.Drawing.Point(127, 3);
            this.analysisHeaderPanel.Name = "analysisHeaderPanel";
            this.analysisHeaderPanel.Size = new System.Drawing.Size(732, 493);
            this.analysisHeaderPanel.TabIndex = 0;
            this.toolTip.SetToolTipMargin(this.analysisHeaderPanel, new System.Windows.Forms.Padding(0));
            // 
            // analysingProgressBar
            // 
            this.analysingProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.analysingProgressBar.Location = new System.Drawing.Point(11, 431);
            this.analysingProgressBar.Name = "analysingProgressBar";
            this.analysingProgressBar.Size = new System.Drawing.Size(712, 11);
            this.analysingProgressBar.TabIndex = 2;
            this.toolTip.SetToolTipMargin(this.analysingProgressBar, new System.Windows.Forms.Padding(0));
            this.analysingProgressBar.Value = 20;
            // 
            // analysisHeaderLabel
            // 
            this.analysisHeaderLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.analysisHeaderLabel.Location = new System.Drawing.Point(8, 19);
            this.analysisHeaderLabel.Name = "analysisHeaderLabel";
            this.analysisHeaderLabel.Size = new System.Drawing.Size(169, 29);
            this.analysisHeaderLabel.TabIndex = 3;
            this.toolTip.SetToolTipMargin(this.analysisHeaderLabel, new System.Windows.Forms.Padding(0));
            this.analysisHeaderLabel.Values.Text = "Analyzing Video...";
            // 
            // analysisMagnitudeChartControl
            // 
            this.analysisMagnitudeChartControl.Analysis = this.analysis;
            this.analysisMagnitudeChartControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.analysisMagnitudeChartControl.BackColor = System.Drawing.Color.Transparent;
            this.analysisMagnitudeChartControl.Location = new System.Drawing.Point(10, 92);
            this.analysisMagnitudeChartControl.Name = "analysisMagnitudeChartControl";
            this.analysisMagnitudeChartControl.Size = new System.Drawing.Size(163, 319);
            this.analysisMagnitudeChartControl.TabIndex = 2;
            this.toolTip.SetToolTipMargin(this.analysisMagnitudeChartControl, new System.Windows.Forms.Padding(0));
            // 
            // analysis
            // 
            this.analysis.Deshaker = this.mercalli;
            this.analysis.FilterGraphComponent = this.filterGraph;
            this.analysis.Format = this.format;
            this.analysis.Progress += new System.EventHandler(this.analysis_Progress);
            // 
            // analysisColAmplitudeControl
            // 
            this.analysisColAmplitudeControl.Analysis = this.analysis;
            this.analysisColAmplitudeControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.analysisColAmplitudeControl.BackColor = System.Drawing.Color.Transparent;
            this.analysisColAmplitudeControl.Location = new System.Drawing.Point(702, 92);
            this.analysisColAmplitudeControl.Name = "analysisColAmplitudeControl";
            this.analysisColAmplitudeControl.Size = new System.Drawing.Size(21, 319);
            this.analysisColAmplitudeControl.TabIndex = 1;
            this.toolTip.SetToolTipMargin(this.analysisColAmplitudeControl, new System.Windows.Forms.Padding(0));
            // 
            // analysisPreviewControl
            // 
            this.analysisPreviewControl.Analysis = this.analysis;
            this.analysisPreviewControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.analysisPreviewControl.BackColor = System.Drawing.Color.Black;
            this.analysisPreviewControl.Location = new System.Drawing.Point(179, 92);
            this.analysisPreviewControl.Name = "analysisPreviewControl";
            this.analysisPreviewControl.OverlayLinkText = "linkLabel1";
            this.analysisPreviewControl.OverlayLinkVisible = false;
            this.analysisPreviewControl.OverlayTopText = "label1";
            this.analysisPreviewControl.OverlayTopTextVisible = false;
            this.analysisPreviewControl.Size = new System.Drawing.Size(521, 319);
            this.analysisPreviewControl.TabIndex = 0;
            this.toolTip.SetToolTipMargin(this.analysisPreviewControl, new System.Windows.Forms.Padding(0));
            // 
            // analysisControlPanel
            // 
            this.analysisControlPanel.Controls.Add(this.cancelAnalyisisButton);
            this.analysisControlPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.analysisControlPanel.Location = new System.Drawing.Point(0, 499);
            this.analysisControlPanel.Name = "analysisControlPanel";
            this.analysisControlPanel.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.analysisControlPanel.Size = new System.Drawing.Size(862, 58);
            this.analysisControlPanel.TabIndex = 2;
            this.toolTip.SetToolTipMargin(this.analysisControlPanel, new System.Windows.Forms.Padding(0));
            // 
            // cancelAnalyisisButton
            // 
            this.cancelAnalyisisButton.CanFocus = false;
            this.cancelAnalyisisButton.Location = new System.Drawing.Point(130, 14);
            this.cancelAnalyisisButton.Name = "cancelAnalyisisButton";
            this.cancelAnalyisisButton.Size = new System.Drawing.Size(170, 30);
            this.cancelAnalyisisButton.TabIndex = 1;
            this.toolTip.SetToolTipMargin(this.cancelAnalyisisButton, new System.Windows.Forms.Padding(0));
            this.cancelAnalyisisButton.Values.Text = "Cancel";
            this.cancelAnalyisisButton.Click += new System.EventHandler(this.cancelAnalyisisButton_Click);
            // 
            // deshakePage
            // 
            this.deshakePage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.deshakePage.Controls.Add(this.deshakeMainPanel);
            this.deshakePage.Controls.Add(this.deshakeControlPanel);
            this.deshakePage.Flags = 65534;
            this.deshakePage.LastVisibleSet = true;
            this.deshakePage.MinimumSize = new System.Drawing.Size(50, 50);
            this.deshakePage.Name = "deshakePage";
            this.deshakePage.Size = new System.Drawing.Size(862, 557);
            this.deshakePage.Text = "deshakePage";
            this.toolTip.SetToolTipMargin(this.deshakePage, new System.Windows.Forms.Padding(0));
            this.deshakePage.ToolTipTitle = "Page ToolTip";
            this.deshakePage.UniqueName = "C849B38961314B92A89D761790ACC701";
            // 
            // deshakeMainPanel
            // 
            this.deshakeMainPanel.AllowDrop = true;
            this.deshakeMainPanel.Controls.Add(this.deshakeTableLayoutPanel);
            this.deshakeMainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deshakeMainPanel.Location = new System.Drawing.Point(0, 0);
            this.deshakeMainPanel.Name = "deshakeMainPanel";
            this.deshakeMainPanel.Size = new System.Drawing.Size(862, 499);
            this.deshakeMainPanel.TabIndex = 0;
            this.toolTip.SetToolTipMargin(this.deshakeMainPanel, new System.Windows.Forms.Padding(0));
            this.deshakeMainPanel.DragDrop += new System.Windows.Forms.DragEventHandler(this.media_DragDrop);
            this.deshakeMainPanel.DragEnter += new System.Windows.Forms.DragEventHandler(this.media_DragEnter);
            // 
            // deshakeTableLayoutPanel
            // 
            this.deshakeTableLayoutPanel.BackColor = System.Drawing.Color.Transparent;
            this.deshakeTableLayoutPanel.ColumnCount = 2;
            this.deshakeTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.deshakeTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.deshakeTableLayoutPanel.Controls.Add(this.deshakeBanner, 0, 0);
            this.deshakeTableLayoutPanel.Controls.Add(this.deshakeHeaderGroup, 1, 0);
            this.deshakeTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deshakeTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.deshakeTableLayoutPanel.Name = "deshakeTableLayoutPanel";
            this.deshakeTableLayoutPanel.RowCount = 1;
            this.deshakeTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.deshakeTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 499F));
            this.deshakeTableLayoutPanel.Size = new System.Drawing.Size(862, 499);
            this.deshakeTableLayoutPanel.TabIndex = 4;
            this.toolTip.SetToolTipMargin(this.deshakeTableLayoutPanel, new System.Windows.Forms.Padding(0));
            // 
            // deshakeBanner
            // 
            this.deshakeBanner.BackColor = System.Drawing.Color.Transparent;
            this.deshakeBanner.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.deshakeBanner.BannerClampSpan = new System.Windows.Forms.Padding(4);
            this.deshakeBanner.BannerOffset = new System.Drawing.Point(-1, 0);
            this.deshakeBanner.BorderRadius = 8;
            this.deshakeBanner.Dock = System.Windows.Forms.DockStyle.Left;
            this.deshakeBanner.Gloss = false;
            this.deshakeBanner.Location = new System.Drawing.Point(3, 3);
            this.deshakeBanner.Name = "deshakeBanner";
            this.deshakeBanner.NewBackColor = System.Drawing.Color.Black;
            this.deshakeBanner.PaintBackground = true;
            this.deshakeBanner.Size = new System.Drawing.Size(118, 493);
            this.deshakeBanner.TabIndex = 11;
            this.toolTip.SetToolTipMargin(this.deshakeBanner, new System.Windows.Forms.Padding(0));
            // 
            // deshakeHeaderGroup
            // 
            this.deshakeHeaderGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deshakeHeaderGroup.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlAlternate;
            this.deshakeHeaderGroup.HeaderVisibleSecondary = false;
            this.deshakeHeaderGroup.Location = new System.Drawing.Point(127, 3);
            this.deshakeHeaderGroup.Name = "deshakeHeaderGroup";
            // 
            // deshakeHeaderGroup.Panel
            // 
            this.deshakeHeaderGroup.Panel.Controls.Add(this.deshakePreviewTableLayoutPanel);
            this.toolTip.SetToolTipMargin(this.deshakeHeaderGroup.Panel, new System.Windows.Forms.Padding(0));
            this.deshakeHeaderGroup.Size = new System.Drawing.Size(732, 493);
            this.deshakeHeaderGroup.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.deshakeHeaderGroup.TabIndex = 3;
            this.toolTip.SetToolTipMargin(this.deshakeHeaderGroup, new System.Windows.Forms.Padding(0));
            this.deshakeHeaderGroup.ValuesPrimary.Description = "Stabilized Video";
            this.deshakeHeaderGroup.ValuesPrimary.Heading = "Compare Stabilized Video";
            this.deshakeHeaderGroup.ValuesPrimary.Image = null;
            // 
            // deshakePreviewTableLayoutPanel
            // 
            this.deshakePreviewTableLayoutPanel.BackColor = System.Drawing.Color.Transparent;
            this.deshakePreviewTableLayoutPanel.ColumnCount = 1;
            this.deshakePreviewTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.deshakePreviewTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.deshakePreviewTableLayoutPanel.Controls.Add(this.deshakeRulerPanel, 0, 2);
            this.deshakePreviewTableLayoutPanel.Controls.Add(this.deshakeDisplayPanel, 0, 0);
            this.deshakePreviewTableLayoutPanel.Controls.Add(this.deshakePlayCtrlPanel, 0, 1);
            this.deshakePreviewTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deshakePreviewTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.deshakePreviewTableLayoutPanel.Name = "deshakePreviewTableLayoutPanel";
            this.deshakePreviewTableLayoutPanel.RowCount = 2;
            this.deshakePreviewTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.deshakePreviewTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.deshakePreviewTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.deshakePreviewTableLayoutPanel.Size = new System.Drawing.Size(732, 462);
            this.deshakePreviewTableLayoutPanel.TabIndex = 2;
            this.toolTip.SetToolTipMargin(this.deshakePreviewTableLayoutPanel, new System.Windows.Forms.Padding(0));
            // 
            // deshakeRulerPanel
            // 
            this.deshakeRulerPanel.AutoSize = true;
            this.deshakeRulerPanel.Controls.Add(this.deshakePathologyChartControl);
            this.deshakeRulerPanel.Controls.Add(this.deshakeRulerControl);
            this.deshakeRulerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deshakeRulerPanel.Location = new System.Drawing.Point(3, 423);
            this.deshakeRulerPanel.Name = "deshakeRulerPanel";
            this.deshakeRulerPanel.Size = new System.Drawing.Size(726, 36);
            this.deshakeRulerPanel.TabIndex = 0;
            this.toolTip.SetToolTipMargin(this.deshakeRulerPanel, new System.Windows.Forms.Padding(0));
            // 
            // deshakePathologyChartControl
            // 
            this.deshakePathologyChartControl.BackColor = System.Drawing.Color.Transparent;
            this.deshakePathologyChartControl.Chart = proDAD.Mercalli.UI.PathologyChartType.Chart_CutOutOffsetPlusCutInOffset;
            this.deshakePathologyChartControl.ChartPadding = new System.Windows.Forms.Padding(10);
            this.deshakePathologyChartControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deshakePathologyChartControl.Location = new System.Drawing.Point(0, 0);
            this.deshakePathologyChartControl.MinimumSize = new System.Drawing.Size(200, 10);
            this.deshakePathologyChartControl.Name = "deshakePathologyChartControl";
            this.deshakePathologyChartControl.NoniusColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.deshakePathologyChartControl.NoniusGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.deshakePathologyChartControl.Pathology = this.pathology;
            this.deshakePathologyChartControl.Position = this.position;
            this.deshakePathologyChartControl.Size = new System.Drawing.Size(726, 10);
            this.deshakePathologyChartControl.StatusFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Italic);
            this.deshakePathologyChartControl.SuppressFactor = 1F;
            this.deshakePathologyChartControl.TabIndex = 1;
            this.toolTip.SetToolTipMargin(this.deshakePathologyChartControl, new System.Windows.Forms.Padding(0));
            this.deshakePathologyChartControl.Visible = false;
            // 
            // pathology
            // 
            this.pathology.Deshake = this.deshake;
            this.pathology.Mercalli = this.mercalli;
            this.pathology.Profile = null;
            // 
            // deshake
            // 
            this.deshake.Deshaker = this.mercalli;
            this.deshake.FilterGraphComponent = this.filterGraph;
            this.deshake.Format = this.format;
            this.deshake.Position = null;
            // 
            // position
            // 
            this.position.Current = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.position.CutIn = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.position.CutOut = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.position.DisplayEnd = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.position.DisplayStart = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // deshakeRulerControl
            // 
            this.deshakeRulerControl.BackColor = System.Drawing.Color.Transparent;
            this.deshakeRulerControl.CurrentKnobImage = ((System.Drawing.Image)(resources.GetObject("deshakeRulerControl.CurrentKnobImage")));
            this.deshakeRulerControl.CurrentKnobOffset = new System.Drawing.Point(0, 0);
            this.deshakeRulerControl.CurrentNeedleColor = System.Drawing.Color.Transparent;
            this.deshakeRulerControl.CutIn.ImageOffset = new System.Drawing.Point(0, -5);
            this.deshakeRulerControl.CutIn.NormalImage = ((System.Drawing.Image)(resources.GetObject("deshakeRulerControl.CutIn.NormalImage")));
            this.deshakeRulerControl.CutIn.Time = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.deshakeRulerControl.CutIn.Type = proDAD.Mercalli.UI.RulerBobType.CutIn;
            this.deshakeRulerControl.CutIOPadding = new System.Windows.Forms.Padding(10, 2, 10, 4);
            this.deshakeRulerControl.CutOut.ImageOffset = new System.Drawing.Point(0, -5);
            this.deshakeRulerControl.CutOut.NormalImage = ((System.Drawing.Image)(resources.GetObject("deshakeRulerControl.CutOut.NormalImage")));
            this.deshakeRulerControl.CutOut.Time = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.deshakeRulerControl.CutOut.Type = proDAD.Mercalli.UI.RulerBobType.CutOut;
            this.deshakeRulerControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.deshakeRulerControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deshakeRulerControl.Location = new System.Drawing.Point(0, 0);
            this.deshakeRulerControl.MinimumSize = new System.Drawing.Size(100, 36);
            this.deshakeRulerControl.Name = "deshakeRulerControl";
            this.deshakeRulerControl.Position = this.position;
            this.deshakeRulerControl.RulerPadding = new System.Windows.Forms.Padding(10);
            this.deshakeRulerControl.Size = new System.Drawing.Size(726, 36);
            this.deshakeRulerControl.TabIndex = 0;
            this.toolTip.SetToolTipMargin(this.deshakeRulerControl, new System.Windows.Forms.Padding(5));
            this.toolTip.SetToolTipText(this.deshakeRulerControl, "Click-drag to trim video");
            // 
            // deshakeDisplayPanel
            // 
            this.deshakeDisplayPanel.Controls.Add(this.deshakeHeaderLabel);
            this.deshakeDisplayPanel.Controls.Add(this.deshakePreviewControl);
            this.deshakeDisplayPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deshakeDisplayPanel.Location = new System.Drawing.Point(3, 3);
            this.deshakeDisplayPanel.Name = "deshakeDisplayPanel";
            this.deshakeDisplayPanel.Size = new System.Drawing.Size(726, 346);
            this.deshakeDisplayPanel.TabIndex = 3;
            this.toolTip.SetToolTipMargin(this.deshakeDisplayPanel, new System.Windows.Forms.Padding(0));
            // 
            // deshakeHeaderLabel
            // 
            this.deshakeHeaderLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.deshakeHeaderLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.deshakeHeaderLabel.Location = new System.Drawing.Point(626, 310);
            this.deshakeHeaderLabel.Name = "deshakeHeaderLabel";
            this.deshakeHeaderLabel.Size = new System.Drawing.Size(82, 20);
            this.deshakeHeaderLabel.TabIndex = 2;
            this.toolTip.SetToolTipMargin(this.deshakeHeaderLabel, new System.Windows.Forms.Padding(0));
            this.deshakeHeaderLabel.Values.Text = "Steady Video";
            // 
            // deshakePreviewControl
            // 
            this.deshakePreviewControl.Deshake = this.deshake;
            this.deshakePreviewControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deshakePreviewControl.Location = new System.Drawing.Point(0, 0);
            this.deshakePreviewControl.Name = "deshakePreviewControl";
            this.deshakePreviewControl.OverlayButtonAnimated = true;
            this.deshakePreviewControl.OverlayButtonText = "";
            this.deshakePreviewControl.OverlayButtonVisible = false;
            this.deshakePreviewControl.Size = new System.Drawing.Size(726, 346);
            this.deshakePreviewControl.TabIndex = 0;
            this.toolTip.SetToolTipMargin(this.deshakePreviewControl, new System.Windows.Forms.Padding(0));
            // 
            // deshakePlayCtrlPanel
            // 
            this.deshakePlayCtrlPanel.Controls.Add(this.deshakeTimeCodeLedControl);
            this.deshakePlayCtrlPanel.Controls.Add(this.deshakePlayCtrl);
            this.deshakePlayCtrlPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.deshakePlayCtrlPanel.Location = new System.Drawing.Point(3, 355);
            this.deshakePlayCtrlPanel.Name = "deshakePlayCtrlPanel";
            this.deshakePlayCtrlPanel.Size = new System.Drawing.Size(726, 62);
            this.deshakePlayCtrlPanel.TabIndex = 2;
            this.toolTip.SetToolTipMargin(this.deshakePlayCtrlPanel, new System.Windows.Forms.Padding(0));
            // 
            // deshakeTimeCodeLedControl
            // 
            this.deshakeTimeCodeLedControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.deshakeTimeCodeLedControl.BackColor = System.Drawing.Color.Transparent;
            this.deshakeTimeCodeLedControl.Deshake = this.deshake;
            this.deshakeTimeCodeLedControl.Location = new System.Drawing.Point(611, 5);
            this.deshakeTimeCodeLedControl.Name = "deshakeTimeCodeLedControl";
            this.deshakeTimeCodeLedControl.Size = new System.Drawing.Size(115, 51);
            this.deshakeTimeCodeLedControl.TabIndex = 5;
            this.toolTip.SetToolTipMargin(this.deshakeTimeCodeLedControl, new System.Windows.Forms.Padding(0));
            // 
            // deshakePlayCtrl
            // 
            this.deshakePlayCtrl.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.deshakePlayCtrl.BackColor = System.Drawing.Color.Transparent;
            this.deshakePlayCtrl.BannerClampSpan = new System.Windows.Forms.Padding(4);
            this.deshakePlayCtrl.BannerOffset = new System.Drawing.Point(0, 0);
            this.deshakePlayCtrl.Border = false;
            this.deshakePlayCtrl.BorderRadius = 8;
            this.deshakePlayCtrl.Controls.Add(this.viewRotationOptionControl);
            this.deshakePlayCtrl.Controls.Add(this.rollershutterCompensationCheckboxControl);
            this.deshakePlayCtrl.Controls.Add(this.deshakeStopButton);
            this.deshakePlayCtrl.Controls.Add(this.deshakeSplitscreenOptionControl);
            this.deshakePlayCtrl.Controls.Add(this.deshakePlayButton);
            this.deshakePlayCtrl.Gloss = false;
            this.deshakePlayCtrl.GlossEdgeRadius = 10;
            this.deshakePlayCtrl.Location = new System.Drawing.Point(111, 5);
            this.deshakePlayCtrl.Name = "deshakePlayCtrl";
            this.deshakePlayCtrl.NewBackColor = System.Drawing.Color.Gray;
            this.deshakePlayCtrl.PaintBackground = true;
            this.deshakePlayCtrl.Size = new System.Drawing.Size(391, 56);
            this.deshakePlayCtrl.TabIndex = 2;
            this.toolTip.SetToolTipMargin(this.deshakePlayCtrl, new System.Windows.Forms.Padding(0));
            // 
            // transform
            // 
            this.transform.Deshake = this.deshake;
            this.transform.Mercalli = this.mercalli;
            // 
            // profile
            // 
            this.profile.Mercalli = this.mercalli;
            // 
            // deshakeControlPanel
            // 
            this.deshakeControlPanel.Controls.Add(this.cancelDeshakeButton);
            this.deshakeControlPanel.Controls.Add(this.chooseExportButton);
            this.deshakeControlPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.deshakeControlPanel.Location = new System.Drawing.Point(0, 499);
            this.deshakeControlPanel.Name = "deshakeControlPanel";
            this.deshakeControlPanel.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.deshakeControlPanel.Size = new System.Drawing.Size(862, 58);
            this.deshakeControlPanel.TabIndex = 3;
            this.toolTip.SetToolTipMargin(this.deshakeControlPanel, new System.Windows.Forms.Padding(0));
            // 
            // cancelDeshakeButton
            // 
            this.cancelDeshakeButton.CanFocus = false;
            this.cancelDeshakeButton.Location = new System.Drawing.Point(130, 14);
            this.cancelDeshakeButton.Name = "cancelDeshakeButton";
            this.cancelDeshakeButton.Size = new System.Drawing.Size(170, 30);
            this.cancelDeshakeButton.TabIndex = 3;
            this.toolTip.SetToolTipMargin(this.cancelDeshakeButton, new System.Windows.Forms.Padding(0));
            this.cancelDeshakeButton.Values.Text = "New Project";
            this.cancelDeshakeButton.Click += new System.EventHandler(this.cancelDeshakeButton_Click);
            // 
            // chooseExportButton
            // 
            this.chooseExportButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chooseExportButton.CanFocus = false;
            this.chooseExportButton.Location = new System.Drawing.Point(680, 14);
            this.chooseExportButton.Name = "chooseExportButton";
            this.chooseExportButton.Size = new System.Drawing.Size(170, 30);
            this.chooseExportButton.TabIndex = 1;
            this.toolTip.SetToolTipMargin(this.chooseExportButton, new System.Windows.Forms.Padding(0));
            this.chooseExportButton.Values.Image = global::MercalliEasy20A.Properties.Resources.StepB24;
            this.chooseExportButton.Values.Text = "Save Video as...";
            this.chooseExportButton.Click += new System.EventHandler(this.chooseExportButton_Click);
            // 
            // viewRotationOptionControl
            // 
            this.viewRotationOptionControl.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.viewRotationOptionControl.Location = new System.Drawing.Point(335, 30);
            this.viewRotationOptionControl.Margin = new System.Windows.Forms.Padding(0);
            this.viewRotationOptionControl.Name = "viewRotationOptionControl";
            this.viewRotationOptionControl.Size = new System.Drawing.Size(44, 22);
            this.viewRotationOptionControl.TabIndex = 4;
            this.toolTip.SetToolTipMargin(this.viewRotationOptionControl, new System.Windows.Forms.Padding(0));
            this.viewRotationOptionControl.Transform = this.transform;
            // 
            // rollershutterCompensationCheckboxControl
            // 
            this.rollershutterCompensationCheckboxControl.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rollershutterCompensationCheckboxControl.AutoSize = true;
            this.rollershutterCompensationCheckboxControl.BackColor = System.Drawing.Color.Transparent;
            this.rollershutterCompensationCheckboxControl.Location = new System.Drawing.Point(142, 4);
            this.rollershutterCompensationCheckboxControl.Name = "rollershutterCompensationCheckboxControl";
            this.rollershutterCompensationCheckboxControl.Profile = this.profile;
            this.rollershutterCompensationCheckboxControl.Size = new System.Drawing.Size(233, 21);
            this.rollershutterCompensationCheckboxControl.TabIndex = 6;
            this.toolTip.SetToolTipMargin(this.rollershutterCompensationCheckboxControl, new System.Windows.Forms.Padding(5));
            this.toolTip.SetToolTipText(this.rollershutterCompensationCheckboxControl, "Enable/Disable the compensation of Rolling-Shutter problems\r\nsuch as  Skew or Wobble, produced from CMOS-sensors.");
            // 
            // deshakeStopButton
            // 
            this.deshakeStopButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.deshakeStopButton.AutoSize = true;
            this.deshakeStopButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.deshakeStopButton.CanFocus = false;
            this.deshakeStopButton.Location = new System.Drawing.Point(74, 1);
            this.deshakeStopButton.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.deshakeStopButton.Name = "deshakeStopButton";
            this.deshakeStopButton.Size = new System.Drawing.Size(54, 54);
            this.deshakeStopButton.StateCommon.Content.Padding = new System.Windows.Forms.Padding(0);
            this.deshakeStopButton.TabIndex = 4;
            this.toolTip.SetToolTipMargin(this.deshakeStopButton, new System.Windows.Forms.Padding(0));
            this.deshakeStopButton.Values.Image = global::MercalliEasy20A.Properties.Resources.stop48;
            this.deshakeStopButton.Values.Text = "";
            this.deshakeStopButton.Click += new System.EventHandler(this.deshakeStopButton_Click);
            // 
            // deshakeSplitscreenOptionControl
            // 
            this.deshakeSplitscreenOptionControl.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.deshakeSplitscreenOptionControl.BackColor = System.Drawing.Color.Transparent;
            this.deshakeSplitscreenOptionControl.HorizontalButtonText = "";
            this.deshakeSplitscreenOptionControl.Location = new System.Drawing.Point(142, 26);
            this.deshakeSplitscreenOptionControl.Name = "deshakeSplitscreenOptionControl";
            this.deshakeSplitscreenOptionControl.Size = new System.Drawing.Size(175, 28);
            this.deshakeSplitscreenOptionControl.TabIndex = 4;
            this.toolTip.SetToolTipMargin(this.deshakeSplitscreenOptionControl, new System.Windows.Forms.Padding(0));
            this.deshakeSplitscreenOptionControl.Transform = this.transform;
            this.deshakeSplitscreenOptionControl.VerticalButtonText = "";
            // 
            // deshakePlayButton
            // 
            this.deshakePlayButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.deshakePlayButton.AutoSize = true;
            this.deshakePlayButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.deshakePlayButton.CanFocus = false;
            this.deshakePlayButton.Location = new System.Drawing.Point(20, 2);
            this.deshakePlayButton.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.deshakePlayButton.Name = "deshakePlayButton";
            this.deshakePlayButton.Size = new System.Drawing.Size(54, 54);
            this.deshakePlayButton.StateCommon.Content.Padding = new System.Windows.Forms.Padding(0);
            this.deshakePlayButton.TabIndex = 3;
            this.toolTip.SetToolTipMargin(this.deshakePlayButton, new System.Windows.Forms.Padding(0));
            this.deshakePlayButton.Values.Image = global::MercalliEasy20A.Properties.Resources.play48;
            this.deshakePlayButton.Values.Text = "";
            this.deshakePlayButton.Click += new System.EventHandler(this.deshakePlayButton_Click);
            // 
            // fileExportBanner
            // 
            this.fileExportBanner.BackColor = System.Drawing.Color.Transparent;
            this.fileExportBanner.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.fileExportBanner.BannerClampSpan = new System.Windows.Forms.Padding(4);
            this.fileExportBanner.BannerOffset = new System.Drawing.Point(-1, 0);
            this.fileExportBanner.BorderRadius = 8;
            this.fileExportBanner.Dock = System.Windows.Forms.DockStyle.Left;
            this.fileExportBanner.Gloss = false;
            this.fileExportBanner.Location = new System.Drawing.Point(3, 3);
            this.fileExportBanner.Name = "fileExportBanner";
            this.fileExportBanner.NewBackColor = System.Drawing.Color.Black;
            this.fileExportBanner.PaintBackground = true;
            this.fileExportBanner.Size = new System.Drawing.Size(118, 493);
            this.fileExportBanner.TabIndex = 12;
            this.toolTip.SetToolTipMargin(this.fileExportBanner, new System.Windows.Forms.Padding(0));
            // 
            // exportFinishBanner
            // 
            this.exportFinishBanner.BackColor = System.Drawing.Color.Transparent;
            this.exportFinishBanner.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.exportFinishBanner.BannerClampSpan = new System.Windows.Forms.Padding(4);
            this.exportFinishBanner.BannerOffset = new System.Drawing.Point(-1, 0);
            this.exportFinishBanner.BorderRadius = 8;
            this.exportFinishBanner.Dock = System.Windows.Forms.DockStyle.Left;
            this.exportFinishBanner.Gloss = false;
            this.exportFinishBanner.Location = new System.Drawing.Point(3, 3);
            this.exportFinishBanner.Name = "exportFinishBanner";
            this.exportFinishBanner.NewBackColor = System.Drawing.Color.Black;
            this.exportFinishBanner.PaintBackground = true;
            this.exportFinishBanner.Size = new System.Drawing.Size(118, 493);
            this.exportFinishBanner.TabIndex = 13;
            this.toolTip.SetToolTipMargin(this.exportFinishBanner, new System.Windows.Forms.Padding(0));
            // 
            // previewTimeCodeLedControl
            // 
            this.previewTimeCodeLedControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.previewTimeCodeLedControl.BackColor = System.Drawing.Color.Transparent;
            this.previewTimeCodeLedControl.Deshake = this.videoPreviewComponent;
            this.previewTimeCodeLedControl.Location = new System.Drawing.Point(625, 437);
            this.previewTimeCodeLedControl.Name = "previewTimeCodeLedControl";
            this.previewTimeCodeLedControl.Size = new System.Drawing.Size(109, 46);
            this.previewTimeCodeLedControl.TabIndex = 4;
            this.toolTip.SetToolTipMargin(this.previewTimeCodeLedControl, new System.Windows.Forms.Padding(0));
            this.previewTimeCodeLedControl.Visible = false;
            // 
            // previewVideoPlayCtrl
            // 
            this.previewVideoPlayCtrl.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.previewVideoPlayCtrl.BackColor = System.Drawing.Color.Transparent;
            this.previewVideoPlayCtrl.BannerClampSpan = new System.Windows.Forms.Padding(4);
            this.previewVideoPlayCtrl.BannerOffset = new System.Drawing.Point(0, 0);
            this.previewVideoPlayCtrl.Border = false;
            this.previewVideoPlayCtrl.BorderRadius = 8;
            this.previewVideoPlayCtrl.Controls.Add(this.playPreviewButton);
            this.previewVideoPlayCtrl.Controls.Add(this.stopPreviewButton);
            this.previewVideoPlayCtrl.Gloss = false;
            this.previewVideoPlayCtrl.GlossEdgeRadius = 10;
            this.previewVideoPlayCtrl.Location = new System.Drawing.Point(299, 435);
            this.previewVideoPlayCtrl.Name = "previewVideoPlayCtrl";
            this.previewVideoPlayCtrl.NewBackColor = System.Drawing.Color.Gray;
            this.previewVideoPlayCtrl.PaintBackground = true;
            this.previewVideoPlayCtrl.Size = new System.Drawing.Size(150, 56);
            this.previewVideoPlayCtrl.TabIndex = 6;
            this.toolTip.SetToolTipMargin(this.previewVideoPlayCtrl, new System.Windows.Forms.Padding(0));
            // 
            // playPreviewButton
            // 
            this.playPreviewButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.playPreviewButton.AutoSize = true;
            this.playPreviewButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.playPreviewButton.CanFocus = false;
            this.playPreviewButton.Location = new System.Drawing.Point(24, 1);
            this.playPreviewButton.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.playPreviewButton.Name = "playPreviewButton";
            this.playPreviewButton.Size = new System.Drawing.Size(54, 54);
            this.playPreviewButton.StateCommon.Content.Padding = new System.Windows.Forms.Padding(1);
            this.playPreviewButton.TabIndex = 1;
            this.toolTip.SetToolTipMargin(this.playPreviewButton, new System.Windows.Forms.Padding(0));
            this.playPreviewButton.Values.Image = global::MercalliEasy20A.Properties.Resources.play48;
            this.playPreviewButton.Values.Text = "";
            this.playPreviewButton.Click += new System.EventHandler(this.playPreviewButton_Click);
            // 
            // stopPreviewButton
            // 
            this.stopPreviewButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.stopPreviewButton.AutoSize = true;
            this.stopPreviewButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.stopPreviewButton.CanFocus = false;
            this.stopPreviewButton.Location = new System.Drawing.Point(78, 1);
            this.stopPreviewButton.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.stopPreviewButton.Name = "stopPreviewButton";
            this.stopPreviewButton.Size = new System.Drawing.Size(54, 54);
            this.stopPreviewButton.StateCommon.Content.Padding = new System.Windows.Forms.Padding(1);
            this.stopPreviewButton.TabIndex = 2;
            this.toolTip.SetToolTipMargin(this.stopPreviewButton, new System.Windows.Forms.Padding(0));
            this.stopPreviewButton.Values.Image = global::MercalliEasy20A.Properties.Resources.stop48;
            this.stopPreviewButton.Values.Text = "";
            this.stopPreviewButton.Click += new System.EventHandler(this.stopPreviewButton_Click);
            // 
            // openVideoControlPanel
            // 
            this.openVideoControlPanel.Controls.Add(this.upgradeLinkLabel);
            this.openVideoControlPanel.Controls.Add(this.startAnalysisButton);
            this.openVideoControlPanel.Controls.Add(this.openVideoButton);
            this.openVideoControlPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.openVideoControlPanel.Location = new System.Drawing.Point(0, 499);
            this.openVideoControlPanel.Name = "openVideoControlPanel";
            this.openVideoControlPanel.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.openVideoControlPanel.Size = new System.Drawing.Size(862, 58);
            this.openVideoControlPanel.TabIndex = 1;
            this.toolTip.SetToolTipMargin(this.openVideoControlPanel, new System.Windows.Forms.Padding(0));
            // 
            // upgradeLinkLabel
            // 
            this.upgradeLinkLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.upgradeLinkLabel.Location = new System.Drawing.Point(1, 5);
            this.upgradeLinkLabel.Name = "upgradeLinkLabel";
            this.upgradeLinkLabel.Size = new System.Drawing.Size(83, 20);
            this.upgradeLinkLabel.TabIndex = 2;
            this.toolTip.SetToolTipMargin(this.upgradeLinkLabel, new System.Windows.Forms.Padding(0));
            this.upgradeLinkLabel.Values.Image = global::MercalliEasy20A.Properties.Resources.upgrade16;
            this.upgradeLinkLabel.Values.Text = "Upgrade...";
            this.upgradeLinkLabel.LinkClicked += new System.EventHandler(this.upgradeLinkLabel_LinkClicked);
            // 
            // startAnalysisButton
            // 
            this.startAnalysisButton.CanFocus = false;
            this.startAnalysisButton.Location = new System.Drawing.Point(121, 14);
            this.startAnalysisButton.Name = "startAnalysisButton";
            this.startAnalysisButton.Size = new System.Drawing.Size(151, 30);
            this.startAnalysisButton.TabIndex = 1;
            this.toolTip.SetToolTipMargin(this.startAnalysisButton, new System.Windows.Forms.Padding(0));
            this.startAnalysisButton.Values.Image = global::MercalliEasy20A.Properties.Resources.StepB24;
            this.startAnalysisButton.Values.Text = "Stabilize Video...";
            this.startAnalysisButton.Click += new System.EventHandler(this.startAnalysisButton_Click);
            // 
            // openVideoButton
            // 
            this.openVideoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.openVideoButton.CanFocus = false;
            this.openVideoButton.Location = new System.Drawing.Point(683, 14);
            this.openVideoButton.Name = "openVideoButton";
            this.openVideoButton.Size = new System.Drawing.Size(170, 30);
            this.openVideoButton.TabIndex = 0;
            this.toolTip.SetToolTipMargin(this.openVideoButton, new System.Windows.Forms.Padding(0));
            this.openVideoButton.Values.Image = global::MercalliEasy20A.Properties.Resources.StepA24;
            this.openVideoButton.Values.Text = "Open Video File...";
            this.openVideoButton.Click += new System.EventHandler(this.openVideoButton_Click);
            // 
            // previewVideoHeader
            // 
            this.previewVideoHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.previewVideoHeader.AutoSize = false;
            this.previewVideoHeader.Location = new System.Drawing.Point(0, 0);
            this.previewVideoHeader.Name = "previewVideoHeader";
            this.previewVideoHeader.Size = new System.Drawing.Size(732, 34);
            this.previewVideoHeader.TabIndex = 5;
            this.toolTip.SetToolTipMargin(this.previewVideoHeader, new System.Windows.Forms.Padding(0));
            this.previewVideoHeader.Values.Description = "";
            this.previewVideoHeader.Values.Heading = "Choose Video to Stabilize";
            this.previewVideoHeader.Values.Image = null;
            // 
            // previewVideoDropHereLabel
            // 
            this.previewVideoDropHereLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.previewVideoDropHereLabel.AutoSize = true;
            this.previewVideoDropHereLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.previewVideoDropHereLabel.ForeColor = System.Drawing.Color.White;
            this.previewVideoDropHereLabel.Location = new System.Drawing.Point(301, 231);
            this.previewVideoDropHereLabel.Name = "previewVideoDropHereLabel";
            this.previewVideoDropHereLabel.Padding = new System.Windows.Forms.Padding(4);
            this.previewVideoDropHereLabel.Size = new System.Drawing.Size(148, 28);
            this.previewVideoDropHereLabel.TabIndex = 7;
            this.previewVideoDropHereLabel.Text = "Drop Video here";
            this.toolTip.SetToolTipMargin(this.previewVideoDropHereLabel, new System.Windows.Forms.Padding(0));
            this.previewVideoDropHereLabel.MouseLeave += new System.EventHandler(this.previewVideoDropHereLabel_MouseLeave);
            this.previewVideoDropHereLabel.Click += new System.EventHandler(this.openVideoButton_Click);
            this.previewVideoDropHereLabel.MouseHover += new System.EventHandler(this.previewVideoDropHereLabel_MouseHover);
            // 
            // openVideoFileDialog
            // 
            this.openVideoFileDialog.Title = "Open Video File";
            // 
            // tickTimer
            // 
            this.tickTimer.Tick += new System.EventHandler(this.tickTimer_Tick);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.manualMenuItem,
            this.getHelpMenuItem,
            this.toolStripSeparator1,
            this.upgradeMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(204, 76);
            this.toolTip.SetToolTipMargin(this.contextMenuStrip, new System.Windows.Forms.Padding(0));
            // 
            // manualMenuItem
            // 
            this.manualMenuItem.Image = global::MercalliEasy20A.Properties.Resources.manual16;
            this.manualMenuItem.Name = "manualMenuItem";
            this.manualMenuItem.Size = new System.Drawing.Size(203, 22);
            this.manualMenuItem.Text = "Manual...";
            this.manualMenuItem.Click += new System.EventHandler(this.manualMenuItem_Click);
            // 
            // getHelpMenuItem
            // 
            this.getHelpMenuItem.Image = global::MercalliEasy20A.Properties.Resources.helpfromprodad16;
            this.getHelpMenuItem.Name = "getHelpMenuItem";
            this.getHelpMenuItem.Size = new System.Drawing.Size(203, 22);
            this.getHelpMenuItem.Text = "Get Help from Vendor...";
            this.getHelpMenuItem.Click += new System.EventHandler(this.getHelpMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(200, 6);
            // 
            // upgradeMenuItem
            // 
            this.upgradeMenuItem.Image = global::MercalliEasy20A.Properties.Resources.upgrade16;
            this.upgradeMenuItem.Name = "upgradeMenuItem";
            this.upgradeMenuItem.Size = new System.Drawing.Size(203, 22);
            this.upgradeMenuItem.Text = "Upgrade...";
            this.upgradeMenuItem.Click += new System.EventHandler(this.upgradeMenuItem_Click);
            // 
            // observerWatchDog
            // 
            this.observerWatchDog.Enabled = false;
            // 
            // toolTip
            // 
            this.toolTip.ActiveItem = null;
            this.toolTip.DelayedActiveItem = null;
            // 
            // MercalliEasy20AForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(864, 584);
            this.Controls.Add(this.kryptonPanel);
            this.helpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TableOfContents);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MercalliEasy20AForm";
            this.helpProvider.SetShowHelp(this, true);
            this.toolTip.SetToolTipMargin(this, new System.Windows.Forms.Padding(0));
            this.Load += new System.EventHandler(this.MercalliEasy20AForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MercalliEasy20AForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainNavigator)).EndInit();
            this.mainNavigator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.openVideoPage)).EndInit();
            this.openVideoPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.openVideoMainPanel)).EndInit();
            this.openVideoMainPanel.ResumeLayout(false);
            this.openVideoTableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.openVideoHeaderPanel)).EndInit();
            this.openVideoHeaderPanel.ResumeLayout(false);
            this.openVideoHeaderPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.videoPreviewControl)).EndInit();
            this.previewVideoPlayCtrl.ResumeLayout(false);
            this.previewVideoPlayCtrl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileExportPage)).EndInit();
            this.fileExportPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fileExportMainPanel)).EndInit();
            this.fileExportMainPanel.ResumeLayout(false);
            this.fileExportTableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fileExportHeaderGroup.Panel)).EndInit();
            this.fileExportHeaderGroup.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fileExportHeaderGroup)).EndInit();
            this.fileExportHeaderGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fileExportHeaderGroupPanel)).EndInit();
            this.fileExportHeaderGroupPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.exportMediaFileControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileExportControlPanel)).EndInit();
            this.fileExportControlPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.exportFinishPage)).EndInit();
            this.exportFinishPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.exportFinishPanel)).EndInit();
            this.exportFinishPanel.ResumeLayout(false);
            this.exportFinishTableLayoutPanel.ResumeLayout(false);
            this.exportFinishTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorReportComponent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exportFinishedInfoGroupBox.Panel)).EndInit();
            this.exportFinishedInfoGroupBox.Panel.ResumeLayout(false);
            this.exportFinishedInfoGroupBox.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.exportFinishedInfoGroupBox)).EndInit();
            this.exportFinishedInfoGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.exportFinishControlPanel)).EndInit();
            this.exportFinishControlPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.analysisPage)).EndInit();
            this.analysisPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.analysisMainPanel)).EndInit();
            this.analysisMainPanel.ResumeLayout(false);
            this.analysisTableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.analysisHeaderPanel)).EndInit();
            this.analysisHeaderPanel.ResumeLayout(false);
            this.analysisHeaderPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.analysisMagnitudeChartControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.analysisColAmplitudeControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.analysisControlPanel)).EndInit();
            this.analysisControlPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.deshakePage)).EndInit();
            this.deshakePage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.deshakeMainPanel)).EndInit();
            this.deshakeMainPanel.ResumeLayout(false);
            this.deshakeTableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.deshakeHeaderGroup.Panel)).EndInit();
            this.deshakeHeaderGroup.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.deshakeHeaderGroup)).EndInit();
            this.deshakeHeaderGroup.ResumeLayout(false);
            this.deshakePreviewTableLayoutPanel.ResumeLayout(false);
            this.deshakePreviewTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deshakeRulerPanel)).EndInit();
            this.deshakeRulerPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.deshakePathologyChartControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.position)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deshakeRulerControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deshakeDisplayPanel)).EndInit();
            this.deshakeDisplayPanel.ResumeLayout(false);
            this.deshakeDisplayPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deshakePreviewControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deshakePlayCtrlPanel)).EndInit();
            this.deshakePlayCtrlPanel.ResumeLayout(false);
            this.deshakePlayCtrl.ResumeLayout(false);
            this.deshakePlayCtrl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deshakeControlPanel)).EndInit();
            this.deshakeControlPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.openVideoControlPanel)).EndInit();
            this.openVideoControlPanel.ResumeLayout(false);
            this.openVideoControlPanel.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel;
        private ComponentFactory.Krypton.Navigator.KryptonNavigator mainNavigator;
        private ComponentFactory.Krypton.Navigator.KryptonPage openVideoPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage deshakePage;
        private proDAD.Mercalli.DShow.AnalysisComponent analysis;
        private proDAD.Mercalli.DShow.MercalliBaseFilterComponent mercalli;
        private proDAD.Mercalli.DShow.FormatComponent format;
        private proDAD.Mercalli.DShow.DeshakeComponent deshake;
        private proDAD.Mercalli.DShow.ExportComponent export;
        private proDAD.Mercalli.DShow.PositionComponent position;
        private proDAD.Mercalli.DShow.ProfileComponent profile;
        private proDAD.Mercalli.DShow.TransformComponent transform;
        private proDAD.Mercalli.DShow.WorkflowComponent workflow;
        private ComponentFactory.Krypton.Navigator.KryptonPage analysisPage;
        private proDAD.Mercalli.DShow.PathologyComponent pathology;
        private System.Windows.Forms.OpenFileDialog openVideoFileDialog;
        private ComponentFactory.Krypton.Toolkit.KryptonButton openVideoButton;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel openVideoMainPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel openVideoControlPanel;
        private proDAD.Mercalli.DShow.DeshakePreviewControl videoPreviewControl;
        private proDAD.Mercalli.DShow.DeshakeComponent videoPreviewComponent;
        private ComponentFactory.Krypton.Toolkit.KryptonButton startAnalysisButton;
        private ComponentFactory.Krypton.Toolkit.KryptonButton stopPreviewButton;
        private ComponentFactory.Krypton.Toolkit.KryptonButton playPreviewButton;
        private proDAD.Mercalli.UI.DeshakeTimeCodeLedControl previewTimeCodeLedControl;
        private System.Windows.Forms.Timer tickTimer;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel analysisControlPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cancelAnalyisisButton;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel analysisHeaderPanel;
        private proDAD.Mercalli.DShow.AnalysisPreviewControl analysisPreviewControl;
        private proDAD.Mercalli.UI.AnalysisMagnitudeChartControl analysisMagnitudeChartControl;
        private proDAD.Mercalli.UI.AnalysisColAmplitudeControl analysisColAmplitudeControl;
        private System.Windows.Forms.ProgressBar analysingProgressBar;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel analysisHeaderLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel deshakeControlPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton chooseExportButton;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel deshakeMainPanel;
        private proDAD.Mercalli.DShow.DeshakePreviewControl deshakePreviewControl;
        private proDAD.Mercalli.UI.GlossControl deshakePlayCtrl;
        private ComponentFactory.Krypton.Toolkit.KryptonButton deshakeStopButton;
        private ComponentFactory.Krypton.Toolkit.KryptonButton deshakePlayButton;
        private proDAD.Mercalli.UI.PathologyChartControl deshakePathologyChartControl;
        private proDAD.Mercalli.UI.RulerControl deshakeRulerControl;
        private proDAD.Mercalli.UI.KryptonSplitscreenOptionControl deshakeSplitscreenOptionControl;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cancelDeshakeButton;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel deshakePlayCtrlPanel;
        private proDAD.Mercalli.UI.DeshakeTimeCodeLedControl deshakeTimeCodeLedControl;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel deshakeHeaderLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup deshakeHeaderGroup;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader previewVideoHeader;
        private proDAD.Mercalli.UI.GlossControl previewVideoPlayCtrl;
        private System.Windows.Forms.Label previewVideoDropHereLabel;
        private ComponentFactory.Krypton.Navigator.KryptonPage fileExportPage;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel fileExportControlPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton fileExportQuitButton;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup fileExportHeaderGroup;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel fileExportHeaderGroupPanel;
        private System.Windows.Forms.ProgressBar fileExportProgressBar;
        private proDAD.Mercalli.UI.KryptonExportMediaFileControl exportMediaFileControl;
        private ComponentFactory.Krypton.Navigator.KryptonPage exportFinishPage;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel exportFinishControlPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton exportFinishQuitButton;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel exportFinishPanel;
        private proDAD.Mercalli.UI.KryptonRollershutterCompensationCheckboxControl rollershutterCompensationCheckboxControl;
        private ComponentFactory.Krypton.Toolkit.KryptonButton quitButton;
        private System.Windows.Forms.TableLayoutPanel deshakeTableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel openVideoTableLayoutPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel openVideoHeaderPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel analysisMainPanel;
        private System.Windows.Forms.TableLayoutPanel analysisTableLayoutPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel fileExportMainPanel;
        private System.Windows.Forms.TableLayoutPanel fileExportTableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel exportFinishTableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel deshakePreviewTableLayoutPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel deshakeRulerPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel deshakeDisplayPanel;
        private BannerControl openVideoBanner;
        private BannerControl analysisBanner;
        private BannerControl deshakeBanner;
        private BannerControl fileExportBanner;
        private BannerControl exportFinishBanner;
        private proDAD.Mercalli.UI.ErrorReportComponent errorReportComponent;
        private proDAD.Mercalli.DShow.FilterGraphComponent filterGraph;
        private proDAD.Mercalli.UI.CheckInstalledComponent checkInstalled;
        private proDAD.Mercalli.UI.KryptonExportFinishedControl kryptonExportFinishedControl;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem manualMenuItem;
        private System.Windows.Forms.ToolStripMenuItem getHelpMenuItem;
        private System.Windows.Forms.HelpProvider helpProvider;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem upgradeMenuItem;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel upgradeLinkLabel;
        private DirectShowLib.Conversion.ObserverWatchDogComponent observerWatchDog;
        private proDAD.Mercalli.UI.KryptonViewRotationOptionControl viewRotationOptionControl;
        private ComponentFactory.Krypton.Toolkit.KryptonButton fileExportBackButton;
        private ComponentFactory.Krypton.Toolkit.KryptonButton exportFinishBackButton;
        private ComponentFactory.Krypton.Toolkit.KryptonPalette blackKryptonPalette;
        private proDAD.Mercalli.UI.ExtToolTipComponent toolTip;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox exportFinishedInfoGroupBox;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel exportFinishedInfoTextLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel exportFinishedInfoLinkLabel;
    }
}
