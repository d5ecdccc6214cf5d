/*
 * Starts the wizard once and checks its first state: the open-video page is selected, the title
 * has the demo ending, the rotation tooltip comes from the resources and the open button blinks.
 */
using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Toolkit;
using Xunit;
using Res = MercalliEasy20A.Properties.Resources;

namespace MercalliEasy20A.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_OpensOnOpenVideoPageWithResourceTextsAndDemoTitle()
        {
            new Wizard().Run(form =>
            {
                Assert.Same(Wizard.Get<KryptonPage>(form, "openVideoPage"), Wizard.Get<KryptonNavigator>(form, "mainNavigator").SelectedPage);
                Assert.StartsWith("Mercalli Easy Video Stabilizer 2.0.", form.Text);
                Assert.EndsWith("(Demo )", form.Text);
                // The designer gives the rotation option no tooltip: Localize alone sets it.
                Control rotation = Wizard.Get<Control>(form, "viewRotationOptionControl");
                Assert.Equal(Res.RotateVideoOptionTooltip, Wizard.Get<ToolTip>(form, "toolTip").GetToolTip(rotation));
                KryptonButton open = Wizard.Get<KryptonButton>(form, "openVideoButton");
                // The test waits for the style, because it changes on a timer and may not yet be
                // Alternate when the body starts.
                Wizard.WaitUntil(() => open.ButtonStyle == ButtonStyle.Alternate, "the open button blinks");
            });
        }
    }
}
