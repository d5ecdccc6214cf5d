/*
 * Writes the program's settings file or registry values, or adds a failing handler, then runs the
 * wizard and checks what it shows, traces and saves. xUnit creates a new instance for each test
 * and calls Dispose after it, so a settings file written by WriteSettings affects only its own
 * test. The culture test removes its own registry keys in a finally block. Trace output is caught
 * with a TextWriterTraceListener that is added before a run and removed after it, so the captured
 * text covers just that run.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DirectShowLib.Conversion;
using Microsoft.Win32;
using Xunit;

namespace MercalliEasy20A.Tests
{
    /// <summary>The settings file, the expiry, the registry culture, runtime errors and closing.</summary>
    public class SettingsAndStartupTests : IDisposable
    {
        public void Dispose()
        {
            // File.Delete does not throw when the file is missing, so tests that write no settings
            // also pass through here.
            File.Delete(Wizard.ConfigFile);
        }

        /// <summary>
        /// Takes keys and values in turn: ("A", "1", "B", "2") gives two add elements, so the
        /// arguments must come in pairs.
        /// </summary>
        private static void WriteSettings(params string[] keysAndValues)
        {
            string settings = "";
            for (int i = 0; i < keysAndValues.Length; i += 2)
            {
                settings += "<add key=\"" + keysAndValues[i] + "\" value=\"" + keysAndValues[i + 1] + "\" />";
            }
            File.WriteAllText(Wizard.ConfigFile, "<configuration><appSettings>" + settings + "</appSettings></configuration>");
        }

        [Fact]
        public void Settings_AppNameDebugModeAndEmptyUpgradeLink()
        {
            WriteSettings("AppName", "Steady Tester", "DebugMode", "no", "UpgradeTargetLink", "", "ExpiredDate", "2099-01-01");
            new Wizard().Run(form =>
            {
                // The title begins with the AppName setting and the version, and ends with the
                // expiry date in the current culture's short date format.
                Assert.StartsWith("Steady Tester 2.0.", form.Text);
                Assert.EndsWith("(Debug Demo Expires on " + new DateTime(2099, 1, 1).ToShortDateString() + " )", form.Text);
                Assert.True(DSGraphBuilder.EnableROT);
                Assert.False(Wizard.Get<Control>(form, "upgradeLinkLabel").Visible);
                // Available is used rather than Visible, because a menu item reports Visible as
                // false while its menu is closed.
                Assert.False(Wizard.Get<ToolStripMenuItem>(form, "upgradeMenuItem").Available);
            });
        }

        [Fact]
        public void Settings_BadDateAndUnknownKey_ShowTheirMessagesAndTheWizardRuns()
        {
            // The date cannot be parsed and the key is unknown, so each gives one message, in the
            // order of the file.
            WriteSettings("ExpiredDate", "someday", "Colour", "red");
            var wizard = new Wizard();
            bool ran = false;
            wizard.Run(form => ran = true);
            Assert.True(ran);
            Assert.Equal(new[]
            {
                "Wrong Config:ExpiredDate at " + Wizard.ConfigFile,
                "Unknown Config-Name:Colour at " + Wizard.ConfigFile,
            }, wizard.Dialogs);
        }

        [Fact]
        public void Expiry_FromTheDayOn_ShowsExpiredAndExits()
        {
            // An expiry date of today already counts as expired, so the form never shows and the
            // body never runs.
            WriteSettings("ExpiredDate", DateTime.Today.ToString("yyyy-MM-dd"));
            var wizard = new Wizard();
            bool ran = false;
            wizard.Run(form => ran = true);
            Assert.False(ran);
            Assert.Equal(new[] { "---  Expired  ---" }, wizard.Dialogs);
        }

        [Fact]
        public void Culture_CurrentUserOverLocalMachine_UnknownNameKeepsTheCulture()
        {
            const string key = "Software\\proDAD";
            CultureSeen seen = new CultureSeen();
            try
            {
                using (RegistryKey user = Registry.CurrentUser.CreateSubKey(key)) user.SetValue("Culture", "fr-FR");
                using (RegistryKey machine = Registry.LocalMachine.CreateSubKey(key)) machine.SetValue("Culture", "de-DE");
                // The current user's value wins while both keys hold one.
                Assert.Equal("fr-FR", seen.Start());
                Registry.CurrentUser.DeleteSubKeyTree(key);
                // Once the user key is gone, the machine value applies.
                Assert.Equal("de-DE", seen.Start());
                using (RegistryKey machine = Registry.LocalMachine.CreateSubKey(key)) machine.SetValue("Culture", "xx-nowhere");
                // An unknown name leaves the program's thread on the default culture, which the
                // test thread's culture matches here.
                Assert.Equal(Thread.CurrentThread.CurrentUICulture.Name, seen.Start());
                Assert.Contains("Unknown Culture: xx-nowhere", seen.Trace);
            }
            finally
            {
                // The false argument keeps these calls from throwing when a key is already gone,
                // as the user key is after its deletion above.
                Registry.CurrentUser.DeleteSubKeyTree(key, false);
                Registry.LocalMachine.DeleteSubKeyTree(key, false);
            }
        }

        /// <summary>The UI culture of the thread that the program ran on, and what it traced.</summary>
        private sealed class CultureSeen
        {
            /// <summary>
            /// Collects the trace text of every Start call, so the last assertion can look at all
            /// runs.
            /// </summary>
            public string Trace = "";

            public string Start()
            {
                string culture = null;
                var traced = new StringWriter();
                var listener = new TextWriterTraceListener(traced);
                System.Diagnostics.Trace.Listeners.Add(listener);
                // The culture is read inside the body, on the program's own UI thread, after
                // startup has set it.
                new Wizard().Run(form => culture = Thread.CurrentThread.CurrentUICulture.Name);
                System.Diagnostics.Trace.Listeners.Remove(listener);
                this.Trace += traced;
                return culture;
            }
        }

        [Fact]
        public void RuntimeError_OnUiThread_TracesShowsOneMessageAndTheProgramGoesOn()
        {
            var traced = new StringWriter();
            var listener = new TextWriterTraceListener(traced);
            Trace.Listeners.Add(listener);
            var wizard = new Wizard();
            try
            {
                wizard.Run(form =>
                {
                    // A paint handler that fails once: the exception arises in the message loop.
                    Control banner = Wizard.Get<Control>(form, "openVideoBanner");
                    PaintEventHandler fail = null;
                    // The handler removes itself before it throws, so the error happens once;
                    // otherwise every repaint would throw again and open another message box.
                    fail = (sender, e) => { banner.Paint -= fail; throw new InvalidOperationException("boom"); };
                    banner.Paint += fail;
                    banner.Invalidate();
                    Wizard.WaitUntil(() => wizard.Dialogs.Contains("boom"), "the error's message box");
                    var open = Wizard.Get<ComponentFactory.Krypton.Toolkit.KryptonButton>(form, "openVideoButton");
                    ComponentFactory.Krypton.Toolkit.ButtonStyle style = open.ButtonStyle;
                    // A change of button style shows that the blink timer still ticks after the
                    // error has been handled.
                    Wizard.WaitUntil(() => open.ButtonStyle != style, "the wizard goes on blinking");
                    Assert.True(form.Visible);
                });
            }
            finally
            {
                Trace.Listeners.Remove(listener);
            }
            Assert.Equal(new[] { "boom" }, wizard.Dialogs);
            // Exactly one trace line reports the error.
            Assert.Single(traced.ToString().Split('\n'), line => line.StartsWith("Mercalli Runtime Error: boom"));
        }

        [Fact]
        public void Close_SavesTheObserverDataOnceWithTheWatchdogOn()
        {
            string log = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Observer", "observer.log");
            // A fresh random name ensures that no such file exists.
            string missing = Path.Combine(Wizard.Home, Guid.NewGuid().ToString("N") + ".mp4");
            new Wizard().Run(form =>
            {
                Assert.True(Wizard.Get<ObserverWatchDogComponent>(form, "observerWatchDog").Enabled);
                WorkflowTests.Drop(Wizard.Get<Control>(form, "openVideoMainPanel"), missing);
            });
            // After a second start and close, exactly one log line may name the failed open of
            // that file.
            new Wizard().Run(form => { });
            Assert.Single(File.ReadAllLines(log), line => line.Contains("Media open failed") && line.Contains(missing));
        }
    }
}
