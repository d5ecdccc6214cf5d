/*
 * Configures a GlossControl base with the bundled banner image, a border radius of 8 and Gloss
 * off. A click passes one static target string, shared by every instance, to the shell to open.
 * BannerImage re-exposes the base property for the designer, with reset and serialization hooks
 * tied to the bundled image.
 */
using System;
using proDAD.Mercalli.UI;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;

namespace MercalliEasy20A
{
    public class BannerControl : GlossControl
    {
        private IContainer components;
        private static readonly Image defaultBannerImage = global::MercalliEasy20A.Properties.Resources.banner;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BannerImage = defaultBannerImage;
            this.BorderRadius = 8;
            this.Gloss = false;
            this.Name = "BannerControl";
            this.PaintBackground = true;
            this.Size = new System.Drawing.Size(164, 656);
            this.Click += new System.EventHandler(this.BannerControl_Click);
            this.ResumeLayout(false);
        }

        public BannerControl() : base()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Static, so one assignment sets the click target for every banner; while it is null or
        /// empty, clicks do nothing.
        /// </summary>
        public static string ClickURL { get; set; }

        [
        Browsable(true),
        Category("Banner")
        ]
        public new System.Drawing.Image BannerImage
        {
            [DebuggerStepThrough]
            get { return base.BannerImage; }
            set { base.BannerImage = value; }
        }

        public void ResetBannerImage() 
        {
            base.BannerImage = defaultBannerImage;
        }

        private bool ShouldSerializeBannerImage()
        {
            return (this.BannerImage != defaultBannerImage);
        }

        private void BannerControl_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(ClickURL))
            {
                System.Diagnostics.Process.Start(ClickURL);
            }
        }
    }
}
