/*
 * Checks which addresses and help files the help menu, a header button and the open-video banner
 * hand on. A Recorder catches these, since it records what Process.Start and Help.ShowHelp pass
 * on. Each test creates the Recorder before starting the wizard and disposes it after the wizard
 * closes, so every call the program makes sees the Recorder's PATH and viewer. The handing on runs
 * in another process, so inside the wizard's body each click waits for the Recorder's log to grow
 * before the wizard is closed.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Xunit;

namespace MercalliEasy20A.Tests
{
    /// <summary>The help menu and the links.</summary>
    public class LinksAndHelpTests
    {
        private const string Site = "http://www.vendor.example";
        private const string Upgrade = "http://www.vendor.example/upgrade";

        /// <summary>
        /// The help button is the first control of the form's only FlowLayoutPanel; Single fails
        /// the test if there is no such panel or more than one.
        /// </summary>
        private static ToolStripMenuItem OpenHelpMenu(MercalliEasy20AForm form, string item)
        {
            Control helpButton = form.Controls.OfType<FlowLayoutPanel>().Single().Controls[0];
            Wizard.Click(helpButton);
            ContextMenuStrip menu = Wizard.Get<ContextMenuStrip>(form, "contextMenuStrip");
            Assert.True(menu.Visible, "the help menu opens");
            return Wizard.Get<ToolStripMenuItem>(form, item);
        }

        private static void WaitForHanded(Recorder recorder, int count)
        {
            // Handed rereads the log on every check, so it sees lines that the scripts append
            // after the click.
            Wizard.WaitUntil(() => recorder.Handed.Length >= count, "the address or file is handed on");
        }

        [Fact]
        public void HelpMenu_ManualOnlyWithHelpFile_GetHelpShowsObserver_UpgradeOpensAddress()
        {
            // The help file the program looks for beside its assembly; it is absent in the first
            // run, so Manual hands nothing on.
            string help = Path.Combine(Path.GetDirectoryName(typeof(MercalliEasy20AForm).Assembly.Location), "Resources", "en", "Mercalli20.chm");
            var wizard = new Wizard();
            using (var recorder = new Recorder(Upgrade))
            {
                wizard.Run(form =>
                {
                    OpenHelpMenu(form, "manualMenuItem").PerformClick();
                    OpenHelpMenu(form, "getHelpMenuItem").PerformClick();
                    OpenHelpMenu(form, "upgradeMenuItem").PerformClick();
                    WaitForHanded(recorder, 1);
                });
                // Only the upgrade item handed something on, and Get Help's dialog text shows that
                // no clip is open.
                Assert.Equal(new[] { Upgrade }, recorder.Handed);
                Assert.Contains("Clip: (none)", wizard.Dialogs.Single());

                Directory.CreateDirectory(Path.GetDirectoryName(help));
                File.WriteAllText(help, "help");
                try
                {
                    new Wizard().Run(form =>
                    {
                        OpenHelpMenu(form, "manualMenuItem").PerformClick();
                        WaitForHanded(recorder, 2);
                    });
                }
                finally
                {
                    // Deletes the whole Resources folder created for the help file, so later runs
                    // start without it.
                    Directory.Delete(Path.GetDirectoryName(Path.GetDirectoryName(help)), true);
                }
                // The viewer script logs its own name and then the file it got.
                Assert.Equal("viewer " + help, recorder.Handed[1]);
            }
        }

        [Fact]
        public void Links_HeaderButtonOpensItsAddress_BannerOpensTheSettingsUpgradeAddress()
        {
            const string upgradeSetting = "http://upgrade.example/now";
            // The banner reads its address from this setting, so the two clicks log two different
            // addresses.
            File.WriteAllText(Wizard.ConfigFile, "<configuration><appSettings><add key=\"UpgradeTargetLink\" value=\"" + upgradeSetting + "\" /></appSettings></configuration>");
            try
            {
                using (var recorder = new Recorder(Site, upgradeSetting))
                {
                    new Wizard().Run(form =>
                    {
                        Control strip = Wizard.Get<KryptonHeader>(form, "previewVideoHeader").Controls[0];
                        Wizard.Click(strip.Controls[0]);
                        WaitForHanded(recorder, 1);
                        Wizard.Click(Wizard.Get<Control>(form, "openVideoBanner"));
                        WaitForHanded(recorder, 2);
                    });
                    Assert.Equal(new[] { Site, upgradeSetting }, recorder.Handed);
                }
            }
            finally
            {
                // Later tests expect no settings file and the program's default settings.
                File.Delete(Wizard.ConfigFile);
            }
        }
    }
}
