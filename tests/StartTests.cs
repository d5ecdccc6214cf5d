using System;
using System.Linq;
using System.Reflection;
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
                Assert.Equal(Res.ChooseVideoHeader, Wizard.Get<KryptonHeader>(form, "previewVideoHeader").Values.Heading);
                KryptonButton open = Wizard.Get<KryptonButton>(form, "openVideoButton");
                Assert.Equal(Res.OpenVideoFileButton, open.Values.Text);
                Wizard.WaitUntil(() => open.ButtonStyle == ButtonStyle.Alternate, "the open button blinks");
                Control strip = form.Controls.OfType<FlowLayoutPanel>().Single();
                Assert.True(strip.Visible && strip.Dock == DockStyle.Top && strip.Controls.Count == 1, "the help button's strip");
                Control header = Wizard.Get<KryptonHeader>(form, "previewVideoHeader").Controls[0];
                Assert.Equal("www.vendor.example", header.Controls[0].Text);
            });
        }
    }
}
