using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Toolkit;
using Xunit;

namespace MercalliEasy20A.Tests
{
    /// <summary>Open, analyse, compare and save, through the wizard as the program builds it.</summary>
    public class WorkflowTests : IDisposable
    {
        // One folder for all runs: the file dialogs remember it, and complain once it is gone.
        private readonly string folder = Path.Combine(Path.GetTempPath(), "wizard-tests");
        private readonly string clip;
        private readonly Wizard wizard = new Wizard();

        public WorkflowTests()
        {
            Directory.CreateDirectory(this.folder);
            this.clip = Path.Combine(this.folder, "clip.mp4");
            var bytes = new byte[200000];
            new Random(7).NextBytes(bytes);
            File.WriteAllBytes(this.clip, bytes);
        }

        public void Dispose()
        {
            foreach (string file in Directory.GetFiles(this.folder)) File.Delete(file);
        }

        private static string Page(MercalliEasy20AForm form)
        {
            return Wizard.Get<KryptonNavigator>(form, "mainNavigator").SelectedPage.Name;
        }

        private static Control Control(MercalliEasy20AForm form, string name)
        {
            return Wizard.Get<Control>(form, name);
        }

        private void Open(MercalliEasy20AForm form, string file)
        {
            this.wizard.FileToChoose = file;
            Wizard.Click(Control(form, "openVideoButton"));
        }

        private static void WaitForPage(MercalliEasy20AForm form, string page)
        {
            Wizard.WaitUntil(() => Page(form) == page, page);
        }

        private void OpenToComparePage(MercalliEasy20AForm form)
        {
            this.Open(form, this.clip);
            WaitForPage(form, "deshakePage");
        }

        [Fact]
        public void Open_ChosenClip_StartsAnalysisWithFileInTitle()
        {
            this.wizard.Run(form =>
            {
                this.Open(form, this.clip);
                Assert.Equal("analysisPage", Page(form));
                Assert.Equal("clip.mp4  -- Mercalli Easy Video Stabilizer", form.Text);
                Assert.Equal(new[] { "Open Video File" }, this.wizard.Dialogs);
            });
        }

        [Fact]
        public void Open_MissingOrUnsupportedFile_ReportsErrorAndStaysOnOpenPage()
        {
            string notes = Path.Combine(this.folder, "notes.txt");
            File.WriteAllText(notes, "not a video");
            string missing = Path.Combine(this.folder, "gone.mp4");
            this.wizard.Run(form =>
            {
                foreach (string file in new[] { missing, notes })
                {
                    Drop(Control(form, "openVideoMainPanel"), file);
                    Assert.Equal("openVideoPage", Page(form));
                    Assert.Equal("Mercalli Easy Video Stabilizer", form.Text);
                    Assert.False(Control(form, "startAnalysisButton").Enabled);
                }
            });
            Assert.Equal(2, this.wizard.Dialogs.Count);
            Assert.Contains(missing, this.wizard.Dialogs[0]);
            Assert.Contains(notes, this.wizard.Dialogs[1]);
        }

        [Fact]
        public void Drop_FileListAnalyses_OtherDataSaysUnsupportedFile()
        {
            this.wizard.Run(form =>
            {
                var text = new DataObject(DataFormats.Text, "clip.mp4");
                Assert.Equal(DragDropEffects.None, Drop(Control(form, "openVideoMainPanel"), text));
                Assert.Equal(new[] { "Unsupported File" }, this.wizard.Dialogs);
                Assert.Equal(DragDropEffects.Copy, Drop(Control(form, "openVideoMainPanel"), this.clip));
                Assert.Equal("analysisPage", Page(form));
            });
        }

        [Fact]
        public void Analysis_ProgressFollowsTheClipThenComparePagePlays()
        {
            this.wizard.Run(form =>
            {
                var bar = Wizard.Get<ProgressBar>(form, "analysingProgressBar");
                this.Open(form, this.clip);
                Assert.Equal(0, bar.Value);
                Wizard.WaitUntil(() => bar.Value > 0 && bar.Value < bar.Maximum, "progress under way");
                WaitForPage(form, "deshakePage");
                Assert.Equal(bar.Maximum, bar.Value);
                Assert.True(Control(form, "deshakeStopButton").Enabled, "playing");
                Assert.False(Control(form, "deshakePlayButton").Enabled);
            });
        }

        [Fact]
        public void CancelAnalysis_KeepsClipOnOpenPage_ThenPreviewPlaysAndStartAnalysesAgain()
        {
            this.wizard.Run(form =>
            {
                this.Open(form, this.clip);
                Wizard.Click(Control(form, "cancelAnalyisisButton"));
                Assert.Equal("openVideoPage", Page(form));
                Assert.False(Control(form, "previewVideoDropHereLabel").Visible);
                Wizard.Click(Control(form, "playPreviewButton"));
                Assert.False(Control(form, "playPreviewButton").Enabled);
                Wizard.Click(Control(form, "stopPreviewButton"));
                Assert.False(Control(form, "stopPreviewButton").Enabled);
                Wizard.Click(Control(form, "startAnalysisButton"));
                Assert.Equal("analysisPage", Page(form));
                WaitForPage(form, "deshakePage");
            });
        }

        [Fact]
        public void ComparePage_StopPlayTooltipsAndNewProjectClosesClip()
        {
            this.wizard.Run(form =>
            {
                this.OpenToComparePage(form);
                Wizard.Click(Control(form, "deshakeStopButton"));
                Assert.False(Control(form, "deshakeStopButton").Enabled);
                Wizard.Click(Control(form, "deshakePlayButton"));
                Assert.True(Control(form, "deshakeStopButton").Enabled);
                var tips = Wizard.Get<ToolTip>(form, "toolTip");
                Assert.Equal(Properties.Resources.RulerTooltip, tips.GetToolTip(Control(form, "deshakeRulerControl")));
                Assert.Equal(Properties.Resources.RollershutterCheckboxTooltip, tips.GetToolTip(Control(form, "rollershutterCompensationCheckboxControl")));
                Assert.Equal(Properties.Resources.RotateVideoOptionTooltip, tips.GetToolTip(Control(form, "viewRotationOptionControl")));
                Wizard.Click(Control(form, "cancelDeshakeButton"));
                Assert.Equal("openVideoPage", Page(form));
                Assert.True(Control(form, "previewVideoDropHereLabel").Visible);
                Assert.False(Control(form, "startAnalysisButton").Enabled);
            });
        }

        /// <summary>From the compare page to the save page, then Save with the target chosen.</summary>
        private void Save(MercalliEasy20AForm form, string target)
        {
            Wizard.Click(Control(form, "chooseExportButton"));
            Assert.Equal("fileExportPage", Page(form));
            this.wizard.FileToChoose = target;
            Wizard.Click(Control(form, "exportMediaFileControl").Controls.OfType<Button>().Single());
        }

        [Fact]
        public void Save_CopiesClipWhileBackAndNewProjectAreOff_ThenFinishPage()
        {
            string target = Path.Combine(this.folder, "steady.mp4");
            this.wizard.Run(form =>
            {
                this.OpenToComparePage(form);
                this.Save(form, target);
                var bar = Wizard.Get<ProgressBar>(form, "fileExportProgressBar");
                Assert.True(bar.Visible && bar.Style == ProgressBarStyle.Marquee, "marquee until the first step");
                Assert.False(Control(form, "fileExportBackButton").Enabled);
                Assert.False(Control(form, "fileExportQuitButton").Enabled);
                WaitForPage(form, "exportFinishPage");
                Assert.True(Control(form, "fileExportBackButton").Enabled);
            });
            Assert.Equal(File.ReadAllBytes(this.clip), File.ReadAllBytes(target));
        }

        [Fact]
        public void Save_OverExistingFileAnsweredCancel_KeepsTheFile()
        {
            string target = Path.Combine(this.folder, "keep.mp4");
            File.WriteAllText(target, "keep");
            this.wizard.Run(form =>
            {
                this.OpenToComparePage(form);
                this.wizard.MessageAnswer = DialogResult.Cancel;
                this.Save(form, target);
                Assert.Contains(target, this.wizard.Dialogs.Last());
                Assert.Equal("fileExportPage", Page(form));
                Assert.True(Control(form, "fileExportQuitButton").Enabled, "no export runs");
            });
            Assert.Equal("keep", File.ReadAllText(target));
        }

        [Fact]
        public void Save_NewProjectDuringExport_RemovesThePartialFile()
        {
            string target = Path.Combine(this.folder, "partial.mp4");
            this.wizard.Run(form =>
            {
                this.OpenToComparePage(form);
                this.Save(form, target);
                Wizard.WaitUntil(() => Wizard.Get<ProgressBar>(form, "fileExportProgressBar").Style == ProgressBarStyle.Blocks, "a first step");
                Assert.True(File.Exists(target));
                // The button is off while the export runs; its handler is what New Project does.
                form.GetType().GetMethod("fileExportQuitButton_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(form, new object[] { null, EventArgs.Empty });
                Assert.Equal("openVideoPage", Page(form));
            });
            Assert.False(File.Exists(target));
        }

        [Fact]
        public void FinishPage_NoticeLinkNewProjectKeepsClipBackAndQuit()
        {
            string target = Path.Combine(this.folder, "steady.mp4");
            using (var recorder = new Recorder("http://www.vendor.example/upgrade"))
            {
                this.wizard.Run(form =>
                {
                    this.OpenToComparePage(form);
                    this.Save(form, target);
                    WaitForPage(form, "exportFinishPage");
                    Wizard.Click(Control(form, "exportFinishedInfoLinkLabel"));
                    Wizard.WaitUntil(() => recorder.Handed.Length == 1, "the upgrade address is handed on");
                    Wizard.Click(Control(form, "exportFinishQuitButton"));
                    Assert.Equal("openVideoPage", Page(form));
                    Wizard.Click(Control(form, "startAnalysisButton"));
                    WaitForPage(form, "deshakePage");
                    this.Save(form, target);
                    Assert.Contains(target, this.wizard.Dialogs.Last());
                    WaitForPage(form, "exportFinishPage");
                    Wizard.Click(Control(form, "exportFinishBackButton"));
                    Assert.Equal("deshakePage", Page(form));
                    this.Save(form, target);
                    WaitForPage(form, "exportFinishPage");
                    Wizard.Click(Control(form, "quitButton"));
                    Assert.False(form.Visible);
                });
            }
        }

        /// <summary>Drags data over a control and drops it there; returns the effect that the drag offered.</summary>
        internal static DragDropEffects Drop(Control target, object data)
        {
            var dataObject = data as DataObject;
            if (dataObject == null)
            {
                dataObject = new DataObject();
                dataObject.SetFileDropList(new System.Collections.Specialized.StringCollection { (string)data });
            }
            var e = new DragEventArgs(dataObject, 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
            const System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            typeof(Control).GetMethod("OnDragEnter", flags).Invoke(target, new object[] { e });
            typeof(Control).GetMethod("OnDragDrop", flags).Invoke(target, new object[] { e });
            return e.Effect;
        }
    }
}
