/*
 * Takes a clip through the wizard's pages, from open and analysis to compare, export and finish,
 * by clicking controls or dropping data on the open panel. File dialogs are answered by Wizard
 * with FileToChoose. Each test gets a new instance: the constructor writes a fresh clip and
 * Dispose deletes every file in the shared folder. Page reads the navigator's selected page, and
 * WaitForPage pumps messages until it changes, because analysis and export move on by themselves.
 * Drop imitates a drag by calling the control's protected drag handlers directly.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Toolkit;
using Xunit;

namespace MercalliEasy20A.Tests
{
    /// <summary>Open, analyse, compare and save, through the wizard as the program builds it.</summary>
    public class WorkflowTests : IDisposable
    {
        // One folder for all tests: the file dialogs remember it, and complain once it is gone.
        private readonly string folder = Path.Combine(Wizard.Home, "clips");
        private readonly string clip;
        /// <summary>
        /// One Wizard for each test, so Dialogs starts empty and holds only that test's dialogs.
        /// </summary>
        private readonly Wizard wizard = new Wizard();

        public WorkflowTests()
        {
            Directory.CreateDirectory(this.folder);
            this.clip = Path.Combine(this.folder, "clip.mp4");
            var bytes = new byte[200000];
            // The fixed seed writes the same 200000 bytes on every run.
            new Random(7).NextBytes(bytes);
            File.WriteAllBytes(this.clip, bytes);
        }

        public void Dispose()
        {
            // Only the files go; the folder itself stays.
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

        /// <summary>
        /// FileToChoose must be set before the click, because the dialog opens inside it and
        /// Wizard's timer fills in this file and presses the accept button.
        /// </summary>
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
            // Analysis starts by itself after the open and ends on the compare page.
            WaitForPage(form, "deshakePage");
        }

        [Fact]
        public void Open_ChosenClip_StartsAnalysisWithFileInTitle()
        {
            this.wizard.Run(form =>
            {
                this.Open(form, this.clip);
                // The click returns once analysis has begun, so the page has already changed.
                Assert.Equal("analysisPage", Page(form));
                // The title is the file name, two spaces, dashes and the program name.
                Assert.Equal("clip.mp4  -- Mercalli Easy Video Stabilizer", form.Text);
                // The file dialog's title is recorded once, even though the dialog may be answered
                // more than once.
                Assert.Equal(new[] { "Open Video File" }, this.wizard.Dialogs);
            });
        }

        [Fact]
        public void Open_MissingFile_ReportsErrorAndStaysOnOpenPage()
        {
            string missing = Path.Combine(this.folder, "gone.mp4");
            this.wizard.Run(form =>
            {
                // Dropping the file skips the dialog, so the only message is the error, and it
                // names the path.
                Drop(Control(form, "openVideoMainPanel"), missing);
                Assert.Equal("openVideoPage", Page(form));
                Assert.Equal("Mercalli Easy Video Stabilizer", form.Text);
                Assert.False(Control(form, "startAnalysisButton").Enabled);
            });
            Assert.Contains(missing, this.wizard.Dialogs.Single());
        }

        [Fact]
        public void Drop_TextIsRefused_AnEmptyFileListSaysUnsupportedFile_AFileAnalyses()
        {
            this.wizard.Run(form =>
            {
                Control panel = Control(form, "openVideoMainPanel");
                // Text data offers no effect, so no drop takes place and no message appears.
                Assert.Equal(DragDropEffects.None, Drop(panel, new DataObject(DataFormats.Text, "clip.mp4")));
                Assert.Empty(this.wizard.Dialogs);
                // An empty file list is accepted as a copy, but it is reported as an unsupported
                // file.
                Assert.Equal(DragDropEffects.Copy, Drop(panel));
                Assert.Equal("Unsupported File", this.wizard.Dialogs.Single());
                Assert.Equal(DragDropEffects.Copy, Drop(panel, this.clip));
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
                // The value must pass through a point strictly between zero and Maximum, so the
                // test fails if the bar jumps straight to the end.
                Wizard.WaitUntil(() => bar.Value > 0 && bar.Value < bar.Maximum, "progress under way");
                WaitForPage(form, "deshakePage");
                Assert.Equal(bar.Maximum, bar.Value);
                // The compare page starts playing: Stop is enabled and Play is not.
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
                // A hidden drop label shows that the clip is still loaded after cancelling.
                Assert.False(Control(form, "previewVideoDropHereLabel").Visible);
                Wizard.Click(Control(form, "playPreviewButton"));
                Assert.False(Control(form, "playPreviewButton").Enabled);
                Wizard.Click(Control(form, "stopPreviewButton"));
                Assert.False(Control(form, "stopPreviewButton").Enabled);
                // Start analyses the kept clip again without a dialog.
                Wizard.Click(Control(form, "startAnalysisButton"));
                Assert.Equal("analysisPage", Page(form));
                WaitForPage(form, "deshakePage");
            });
        }

        [Fact]
        public void ComparePage_StopPlayAndNewProjectClosesClip()
        {
            this.wizard.Run(form =>
            {
                this.OpenToComparePage(form);
                Wizard.Click(Control(form, "deshakeStopButton"));
                Assert.False(Control(form, "deshakeStopButton").Enabled);
                Wizard.Click(Control(form, "deshakePlayButton"));
                Assert.True(Control(form, "deshakeStopButton").Enabled);
                Wizard.Click(Control(form, "cancelDeshakeButton"));
                Assert.Equal("openVideoPage", Page(form));
                // A visible drop label and a disabled Start show that the clip is closed.
                Assert.True(Control(form, "previewVideoDropHereLabel").Visible);
                Assert.False(Control(form, "startAnalysisButton").Enabled);
            });
        }

        /// <summary>From the compare page to the save page, then Save with the target chosen.</summary>
        private void Save(MercalliEasy20AForm form, string target)
        {
            Wizard.Click(Control(form, "chooseExportButton"));
            Assert.Equal("fileExportPage", Page(form));
            this.SaveAs(form, target);
        }

        /// <summary>The save page's Save button, with the target chosen in its dialog.</summary>
        private void SaveAs(MercalliEasy20AForm form, string target)
        {
            this.wizard.FileToChoose = target;
            // The export control holds a single Button, which opens the save dialog.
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
                // While the copy runs, the bar shows a marquee and both ways off the page are
                // disabled.
                Assert.True(bar.Visible && bar.Style == ProgressBarStyle.Marquee, "marquee until the first step");
                Assert.False(Control(form, "fileExportBackButton").Enabled);
                Assert.False(Control(form, "fileExportQuitButton").Enabled);
                WaitForPage(form, "exportFinishPage");
                Assert.True(Control(form, "fileExportBackButton").Enabled);
            });
            // The saved file matches the clip byte for byte.
            Assert.Equal(File.ReadAllBytes(this.clip), File.ReadAllBytes(target));
        }

        [Fact]
        public void Save_OverExistingFile_CancelKeepsIt_OkOverTheOpenClipReportsTheFailure()
        {
            string target = Path.Combine(this.folder, "keep.mp4");
            File.WriteAllText(target, "keep");
            byte[] clipBytes = File.ReadAllBytes(this.clip);
            this.wizard.Run(form =>
            {
                this.OpenToComparePage(form);
                // Cancel answers the question about replacing the existing file.
                this.wizard.MessageAnswer = DialogResult.Cancel;
                this.Save(form, target);
                Assert.Contains(target, this.wizard.Dialogs.Last());
                Assert.True(Control(form, "fileExportQuitButton").Enabled, "no export runs");
                this.wizard.MessageAnswer = DialogResult.OK;
                // The failure is an exception of the click, which the program's handler reports.
                var failure = Assert.Throws<TargetInvocationException>(() => this.SaveAs(form, this.clip));
                Assert.IsType<IOException>(failure.InnerException);
                Assert.Contains(this.clip, this.wizard.Dialogs.Last());
                Assert.True(Control(form, "fileExportQuitButton").Enabled, "no export runs");
            });
            // Neither the existing target nor the open clip was changed.
            Assert.Equal("keep", File.ReadAllText(target));
            Assert.Equal(clipBytes, File.ReadAllBytes(this.clip));
        }

        [Fact]
        public void FinishPage_NoticeLinkNewProjectKeepsClipBackAndQuit()
        {
            // Each of the three buttons leaves the page, which is reached again by saving a new file.
            using (var recorder = new Recorder("http://www.vendor.example/upgrade"))
            {
                this.wizard.Run(form =>
                {
                    this.OpenToComparePage(form);
                    this.Save(form, Path.Combine(this.folder, "first.mp4"));
                    WaitForPage(form, "exportFinishPage");
                    // The notice link hands on the upgrade address given to the Recorder.
                    Wizard.Click(Control(form, "exportFinishedInfoLinkLabel"));
                    Wizard.WaitUntil(() => recorder.Handed.Length == 1, "the upgrade address is handed on");
                    // Quitting the finish page returns to the open page with the clip kept, so
                    // Start analyses it again.
                    Wizard.Click(Control(form, "exportFinishQuitButton"));
                    Assert.Equal("openVideoPage", Page(form));
                    Wizard.Click(Control(form, "startAnalysisButton"));
                    WaitForPage(form, "deshakePage");
                    this.Save(form, Path.Combine(this.folder, "second.mp4"));
                    WaitForPage(form, "exportFinishPage");
                    // Back on the finish page returns to the compare page, so Save can be used
                    // directly.
                    Wizard.Click(Control(form, "exportFinishBackButton"));
                    Assert.Equal("deshakePage", Page(form));
                    this.Save(form, Path.Combine(this.folder, "third.mp4"));
                    WaitForPage(form, "exportFinishPage");
                    Wizard.Click(Control(form, "quitButton"));
                    Assert.False(form.Visible);
                });
            }
        }

        /// <summary>
        /// Drags data (a list of the files given, unless it is a DataObject) over a control and drops
        /// it there if the drag offers an effect, as Windows Forms does; returns that effect.
        /// </summary>
        internal static DragDropEffects Drop(Control target, params string[] files)
        {
            var data = new DataObject();
            data.SetFileDropList(new System.Collections.Specialized.StringCollection());
            // With no files the list is empty, which the open panel still accepts.
            data.GetFileDropList().AddRange(files);
            return Drop(target, data);
        }

        internal static DragDropEffects Drop(Control target, DataObject data)
        {
            // Every effect is allowed and the effect starts as None, so only the control's
            // DragEnter handler can choose one.
            var e = new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
            const System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            typeof(Control).GetMethod("OnDragEnter", flags).Invoke(target, new object[] { e });
            // The drop happens only if DragEnter chose an effect, as in a real drag.
            if (e.Effect != DragDropEffects.None)
            {
                typeof(Control).GetMethod("OnDragDrop", flags).Invoke(target, new object[] { e });
            }
            return e.Effect;
        }
    }
}
