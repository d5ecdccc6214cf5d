/*
 * Stand-in for the Krypton toolkit (ComponentFactory.Krypton.Toolkit), which the package registry
 * does not serve. A small replacement built on Windows Forms controls, holding only the types and
 * members that src/ uses. Controls draw in one dark look; palette and state objects hold what the
 * designer sets, and the colours of what this replacement draws are used.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public enum PaletteMode { Office2007Black }
    public enum PaletteModeManager { Custom }
    public enum PaletteColorStyle { Dashed }
    public enum PaletteBackStyle { PanelClient, ControlAlternate }
    public enum LabelStyle { TitleControl, TitlePanel }
    public enum ButtonStyle { Standalone, Alternate, LowProfile }
    public enum PaletteButtonStyle { BreadCrumb }
    public enum PaletteButtonSpecStyle { Generic }

    [Flags]
    public enum PaletteDrawBorders { Top = 1, Bottom = 2, Left = 4, Right = 8 }

    /// <summary>The colours of the dark look that every control here draws in.</summary>
    internal static class Theme
    {
        public static readonly Color Panel = Color.FromArgb(38, 38, 38);
        public static readonly Color Alternate = Color.FromArgb(20, 20, 20);
        public static readonly Color Header = Color.FromArgb(62, 62, 62);
        public static readonly Color Button = Color.FromArgb(72, 72, 72);
        public static readonly Color Highlight = Color.FromArgb(255, 160, 0);
        public static readonly Color Link = Color.FromArgb(120, 190, 255);

        /// <summary>The colour that a panel's back style fills it with.</summary>
        public static Color Back(PaletteBackStyle style)
        {
            return style == PaletteBackStyle.ControlAlternate ? Alternate : Panel;
        }
    }

    public class PaletteBack
    {
        public Color Color1 { get; set; }
        public Color Color2 { get; set; }
        public PaletteColorStyle ColorStyle { get; set; }
    }

    public class PaletteBorder
    {
        public Color Color1 { get; set; }
        public PaletteDrawBorders DrawBorders { get; set; }
    }

    public class PaletteText
    {
        public Color Color1 { get; set; }
    }

    public class PaletteContent
    {
        private readonly PaletteText shortText = new PaletteText();
        public Padding Padding { get; set; }
        public PaletteText ShortText { get { return this.shortText; } }
    }

    public class PaletteState
    {
        private readonly PaletteBack back = new PaletteBack();
        private readonly PaletteBorder border = new PaletteBorder();
        private readonly PaletteContent content = new PaletteContent();
        public PaletteBack Back { get { return this.back; } }
        public PaletteBorder Border { get { return this.border; } }
        public PaletteContent Content { get { return this.content; } }
    }

    public class PaletteStates
    {
        private readonly PaletteState stateDisabled = new PaletteState();
        public PaletteState StateDisabled { get { return this.stateDisabled; } }
    }

    public class PaletteLabelStates
    {
        private readonly PaletteContent stateDisabled = new PaletteContent();
        private readonly PaletteContent stateNormal = new PaletteContent();
        public PaletteContent StateDisabled { get { return this.stateDisabled; } }
        public PaletteContent StateNormal { get { return this.stateNormal; } }
    }

    public class PaletteButtonStyles
    {
        private readonly PaletteStates buttonStandalone = new PaletteStates();
        public PaletteStates ButtonStandalone { get { return this.buttonStandalone; } }
    }

    public class PaletteInputControlStyles
    {
        private readonly PaletteStates inputControlStandalone = new PaletteStates();
        public PaletteStates InputControlStandalone { get { return this.inputControlStandalone; } }
    }

    public class PaletteLabelStyles
    {
        private readonly PaletteLabelStates labelCaptionPanel = new PaletteLabelStates();
        public PaletteLabelStates LabelCaptionPanel { get { return this.labelCaptionPanel; } }
    }

    public class KryptonPalette : Component
    {
        private readonly PaletteButtonStyles buttonStyles = new PaletteButtonStyles();
        private readonly PaletteInputControlStyles inputControlStyles = new PaletteInputControlStyles();
        private readonly PaletteLabelStyles labelStyles = new PaletteLabelStyles();

        public KryptonPalette(IContainer container)
        {
            container.Add(this);
        }

        public PaletteMode BasePaletteMode { get; set; }
        public PaletteButtonStyles ButtonStyles { get { return this.buttonStyles; } }
        public PaletteInputControlStyles InputControlStyles { get { return this.inputControlStyles; } }
        public PaletteLabelStyles LabelStyles { get { return this.labelStyles; } }
    }

    /// <summary>Makes its palette the one that every control here reads.</summary>
    public class KryptonManager : Component
    {
        public KryptonManager(IContainer container)
        {
            container.Add(this);
        }

        internal static KryptonPalette CurrentGlobalPalette { get; private set; }

        public KryptonPalette GlobalPalette
        {
            get { return CurrentGlobalPalette; }
            set { CurrentGlobalPalette = value; }
        }

        public PaletteModeManager GlobalPaletteMode { get; set; }
    }

    /// <summary>Text and image of a label or button, written through to the control.</summary>
    public class ContentValues
    {
        private readonly Control owner;
        private readonly Action<Image> showImage;
        private Image image;

        internal ContentValues(Control owner, Action<Image> showImage)
        {
            this.owner = owner;
            this.showImage = showImage;
        }

        public string Text
        {
            get { return this.owner.Text; }
            set { this.owner.Text = value; }
        }

        public Image Image
        {
            get { return this.image; }
            set
            {
                this.image = value;
                this.showImage(value);
            }
        }
    }

    /// <summary>Heading, description and image of a header; a change repaints the owner.</summary>
    public class HeaderValues
    {
        private readonly Control owner;
        private string heading;
        private string description;
        private Image image;

        internal HeaderValues(Control owner)
        {
            this.owner = owner;
        }

        public string Heading
        {
            get { return this.heading; }
            set
            {
                this.heading = value;
                this.owner.Invalidate();
            }
        }

        public string Description
        {
            get { return this.description; }
            set
            {
                this.description = value;
                this.owner.Invalidate();
            }
        }

        public Image Image
        {
            get { return this.image; }
            set
            {
                this.image = value;
                this.owner.Invalidate();
            }
        }

        /// <summary>Draws the image, then the heading and the description beside it.</summary>
        internal void Paint(Graphics g, Rectangle area, Color textColor)
        {
            int x = area.X + 6;
            if (this.image != null)
            {
                g.DrawImage(this.image, x, area.Y + (area.Height - this.image.Height) / 2);
                x += this.image.Width + 4;
            }
            using (var bold = new Font(this.owner.Font.FontFamily, 11f, FontStyle.Bold))
            {
                var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine;
                var text = new Rectangle(x, area.Y, area.Right - x, area.Height);
                TextRenderer.DrawText(g, this.heading ?? "", bold, text, textColor, flags);
                x += TextRenderer.MeasureText(this.heading ?? "", bold).Width + 12;
                text = new Rectangle(x, area.Y, Math.Max(0, area.Right - x), area.Height);
                TextRenderer.DrawText(g, this.description ?? "", this.owner.Font, text, Color.Silver, flags);
            }
        }
    }

    /// <summary>A button that a form or header shows beside its own content.</summary>
    public class ButtonSpecAny : Component
    {
        public string Text { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
        public PaletteButtonStyle Style { get; set; }
        public PaletteButtonSpecStyle Type { get; set; }
        public ContextMenuStrip ContextMenuStrip { get; set; }

        /// <summary>Raised with this spec as sender.</summary>
        public event EventHandler Click;

        internal void PerformClick(Control button)
        {
            if (this.ContextMenuStrip != null)
            {
                this.ContextMenuStrip.Show(button, new Point(0, button.Height));
            }
            if (this.Click != null)
            {
                this.Click(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>The specs of one owner; each added spec becomes a button in the owner's strip.</summary>
    public class ButtonSpecCollection : Collection<ButtonSpecAny>
    {
        private readonly FlowLayoutPanel strip;

        internal ButtonSpecCollection(FlowLayoutPanel strip)
        {
            this.strip = strip;
        }

        protected override void InsertItem(int index, ButtonSpecAny spec)
        {
            base.InsertItem(index, spec);
            var button = new Button();
            button.Text = spec.Text;
            button.Image = spec.Image;
            button.AutoSize = true;
            button.FlatStyle = FlatStyle.Flat;
            button.FlatAppearance.BorderColor = Color.Gray;
            button.ForeColor = Theme.Link;
            button.TextImageRelation = TextImageRelation.ImageBeforeText;
            button.Click += (sender, e) => spec.PerformClick(button);
            this.strip.Controls.Add(button);
            this.strip.Visible = true;
        }

        internal static FlowLayoutPanel CreateStrip(DockStyle dock)
        {
            var strip = new FlowLayoutPanel();
            strip.Dock = dock;
            strip.FlowDirection = FlowDirection.RightToLeft;
            strip.AutoSize = true;
            strip.WrapContents = false;
            strip.BackColor = Theme.Header;
            strip.Visible = false;
            return strip;
        }
    }

    /// <summary>A form that shows its button specs in a strip at the top of the window.</summary>
    public class KryptonForm : Form
    {
        private readonly ButtonSpecCollection buttonSpecs;

        public KryptonForm()
        {
            FlowLayoutPanel strip = ButtonSpecCollection.CreateStrip(DockStyle.Top);
            this.Controls.Add(strip);
            // Docking runs from the back of the z-order, so the strip at the back takes the top
            // edge before a filling control takes the rest.
            this.ControlAdded += (sender, e) => strip.SendToBack();
            this.buttonSpecs = new ButtonSpecCollection(strip);
            this.BackColor = Theme.Panel;
        }

        public ButtonSpecCollection ButtonSpecs { get { return this.buttonSpecs; } }
    }

    public class KryptonPanel : Panel, ISupportInitialize
    {
        private PaletteBackStyle panelBackStyle;

        public KryptonPanel()
        {
            this.BackColor = Theme.Panel;
            this.ForeColor = Color.White;
        }

        public PaletteBackStyle PanelBackStyle
        {
            get { return this.panelBackStyle; }
            set
            {
                this.panelBackStyle = value;
                this.BackColor = Theme.Back(value);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class KryptonButton : Button
    {
        private readonly ContentValues values;
        private readonly PaletteState stateCommon = new PaletteState();
        private ButtonStyle buttonStyle;

        public KryptonButton()
        {
            this.values = new ContentValues(this, image => this.Image = image);
            this.FlatStyle = FlatStyle.Flat;
            this.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.ApplyStyle();
        }

        public ContentValues Values { get { return this.values; } }
        public PaletteState StateCommon { get { return this.stateCommon; } }

        public ButtonStyle ButtonStyle
        {
            get { return this.buttonStyle; }
            set
            {
                this.buttonStyle = value;
                this.ApplyStyle();
            }
        }

        /// <summary>A button that cannot take the focus leaves it where it is when clicked.</summary>
        public new bool CanFocus
        {
            get { return this.GetStyle(ControlStyles.Selectable); }
            set { this.SetStyle(ControlStyles.Selectable, value); }
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            this.ApplyStyle();
        }

        /// <summary>
        /// Standalone is a grey button, Alternate a highlighted one, LowProfile flat on its parent
        /// with a faint outline; a disabled button takes the global palette's disabled colours.
        /// </summary>
        private void ApplyStyle()
        {
            Color back = Theme.Button;
            Color border = Color.Gray;
            Color text = Color.White;
            if (this.buttonStyle == ButtonStyle.Alternate)
            {
                back = Theme.Highlight;
                border = Color.Gold;
                text = Color.Black;
            }
            else if (this.buttonStyle == ButtonStyle.LowProfile)
            {
                back = Color.Transparent;
                border = this.Enabled ? Color.DimGray : Color.FromArgb(60, 60, 60);
            }
            KryptonPalette palette = KryptonManager.CurrentGlobalPalette;
            if (!this.Enabled && palette != null && this.buttonStyle != ButtonStyle.LowProfile)
            {
                PaletteState disabled = palette.ButtonStyles.ButtonStandalone.StateDisabled;
                back = disabled.Back.Color1.IsEmpty ? back : disabled.Back.Color1;
                border = disabled.Border.Color1.IsEmpty ? border : disabled.Border.Color1;
            }
            this.BackColor = back;
            this.ForeColor = text;
            this.FlatAppearance.BorderColor = border;
            this.FlatAppearance.BorderSize = 1;
        }
    }

    public class KryptonLabel : Label
    {
        private readonly ContentValues values;
        private LabelStyle labelStyle;

        public KryptonLabel()
        {
            this.values = new ContentValues(this, this.ShowImage);
            this.AutoSize = true;
            this.BackColor = Color.Transparent;
            this.ForeColor = Color.White;
        }

        public ContentValues Values { get { return this.values; } }

        /// <summary>Both title styles are bold; TitlePanel is also larger.</summary>
        public LabelStyle LabelStyle
        {
            get { return this.labelStyle; }
            set
            {
                this.labelStyle = value;
                float size = value == LabelStyle.TitlePanel ? 12f : this.Font.Size;
                this.Font = new Font(this.Font.FontFamily, size, FontStyle.Bold);
            }
        }

        private void ShowImage(Image image)
        {
            this.Image = image;
            this.ImageAlign = ContentAlignment.MiddleLeft;
            this.TextAlign = ContentAlignment.MiddleRight;
            this.Padding = new Padding(image == null ? 0 : image.Width + 2, 0, 0, 0);
        }
    }

    public class KryptonLinkLabel : KryptonLabel
    {
        public KryptonLinkLabel()
        {
            this.ForeColor = Theme.Link;
            this.Cursor = Cursors.Hand;
        }

        public event EventHandler LinkClicked;

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (this.LinkClicked != null)
            {
                this.LinkClicked(this, e);
            }
        }
    }

    /// <summary>A label that wraps its text within its width.</summary>
    public class KryptonWrapLabel : KryptonLabel
    {
        public KryptonWrapLabel()
        {
            this.AutoSize = false;
        }
    }

    /// <summary>Heading, description, image and button specs in one bar.</summary>
    public class KryptonHeader : Control
    {
        private readonly HeaderValues values;
        private readonly ButtonSpecCollection buttonSpecs;

        public KryptonHeader()
        {
            this.values = new HeaderValues(this);
            FlowLayoutPanel strip = ButtonSpecCollection.CreateStrip(DockStyle.Right);
            this.Controls.Add(strip);
            this.buttonSpecs = new ButtonSpecCollection(strip);
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public HeaderValues Values { get { return this.values; } }
        public ButtonSpecCollection ButtonSpecs { get { return this.buttonSpecs; } }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(Theme.Header);
            this.values.Paint(e.Graphics, this.ClientRectangle, Color.White);
        }
    }

    /// <summary>A heading bar above an inner Panel that holds the children.</summary>
    public abstract class HeaderedPanelBase : Control, ISupportInitialize
    {
        private const int HeaderHeight = 30;
        private readonly KryptonPanel panel = new KryptonPanel();
        private readonly PaletteState stateCommon = new PaletteState();
        internal readonly HeaderValues Header;

        protected HeaderedPanelBase()
        {
            this.Header = new HeaderValues(this);
            this.panel.BackColor = Color.Transparent;
            this.Controls.Add(this.panel);
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public KryptonPanel Panel { get { return this.panel; } }
        public PaletteState StateCommon { get { return this.stateCommon; } }

        /// <summary>The panel fills what the heading bar and a one-pixel border leave.</summary>
        protected override void OnResize(EventArgs e)
        {
            this.panel.SetBounds(1, HeaderHeight, Math.Max(0, this.Width - 2), Math.Max(0, this.Height - HeaderHeight - 1));
            base.OnResize(e);
        }

        /// <summary>
        /// The state's back colours fill the body as a gradient, its text colour draws the heading,
        /// and the borders it names are drawn.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Color c1 = this.stateCommon.Back.Color1.IsEmpty ? this.BodyColor : this.stateCommon.Back.Color1;
            Color c2 = this.stateCommon.Back.Color2.IsEmpty ? c1 : this.stateCommon.Back.Color2;
            if (this.Width > 0 && this.Height > 0)
            {
                using (var brush = new LinearGradientBrush(this.ClientRectangle, c1, c2, LinearGradientMode.Vertical))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            var bar = new Rectangle(0, 0, this.Width, HeaderHeight);
            using (var brush = new SolidBrush(Theme.Header))
            {
                e.Graphics.FillRectangle(brush, bar);
            }
            Color text = this.stateCommon.Content.ShortText.Color1;
            this.Header.Paint(e.Graphics, bar, text.IsEmpty ? Color.White : text);
            PaletteDrawBorders borders = this.stateCommon.Border.DrawBorders;
            if (borders == 0)
            {
                borders = PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            }
            Color line = this.stateCommon.Border.Color1.IsEmpty ? Color.Gray : this.stateCommon.Border.Color1;
            using (var pen = new Pen(line))
            {
                int r = this.Width - 1;
                int b = this.Height - 1;
                if ((borders & PaletteDrawBorders.Top) != 0) e.Graphics.DrawLine(pen, 0, 0, r, 0);
                if ((borders & PaletteDrawBorders.Bottom) != 0) e.Graphics.DrawLine(pen, 0, b, r, b);
                if ((borders & PaletteDrawBorders.Left) != 0) e.Graphics.DrawLine(pen, 0, 0, 0, b);
                if ((borders & PaletteDrawBorders.Right) != 0) e.Graphics.DrawLine(pen, r, 0, r, b);
            }
        }

        protected virtual Color BodyColor { get { return Theme.Panel; } }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class KryptonHeaderGroup : HeaderedPanelBase
    {
        private PaletteBackStyle groupBackStyle;

        public HeaderValues ValuesPrimary { get { return this.Header; } }
        public bool HeaderVisibleSecondary { get; set; }

        public PaletteBackStyle GroupBackStyle
        {
            get { return this.groupBackStyle; }
            set
            {
                this.groupBackStyle = value;
                this.Invalidate();
            }
        }

        protected override Color BodyColor
        {
            get { return Theme.Back(this.groupBackStyle); }
        }
    }

    public class KryptonGroupBox : HeaderedPanelBase
    {
        public HeaderValues Values { get { return this.Header; } }
        public LabelStyle CaptionStyle { get; set; }
    }
}
