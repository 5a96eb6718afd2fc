// Stand-in for the Infragistics library: appearances, font data, shared enums and painting.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum HAlign { Default, Left, Center, Right }
    public enum VAlign { Default, Top, Middle, Bottom }
    public enum Alpha { Default, UseAlphaLevel }
    public enum GradientStyle { Default, None, Vertical }
    public enum BackHatchStyle { Default, None }
    public enum ButtonDisplayStyle { Always, OnMouseEnter }
    public enum UIElementBorderStyle { Default, None, Solid }
    public enum UIElementButtonStyle { Default, Button, Button3D, Flat, Borderless, WindowsXPButton, WindowsXPCommandButton }

    /// <summary>
    /// Colours, font, images and alignments of an element. An empty colour, a null image or a
    /// Default alignment means "not set". Raises Changed when a value changes.
    /// </summary>
    public class Appearance
    {
        private Color backColor, backColor2, foreColor, borderColor;
        private object image;
        private System.Drawing.Image imageBackground;
        private HAlign textHAlign, imageHAlign;
        private VAlign textVAlign, imageVAlign;
        private GradientStyle backGradientStyle;
        private FontData fontData;

        public event EventHandler Changed;

        public Color BackColor { get { return backColor; } set { backColor = value; OnChanged(); } }
        public Color BackColor2 { get { return backColor2; } set { backColor2 = value; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; OnChanged(); } }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; OnChanged(); } }
        /// <summary>
        /// BorderColor3DBase, BackHatchStyle and ThemedElementAlpha are plain auto-properties in
        /// this stub. Setting them raises no Changed, and Over leaves them out of the merged
        /// appearance. In the library's Appearance, these notify of a change like every other
        /// appearance property.
        /// </summary>
        public Color BorderColor3DBase { get; set; }
        /// <summary>An Image (or null); typed object as in the library.</summary>
        public object Image { get { return image; } set { image = value; OnChanged(); } }
        public System.Drawing.Image ImageBackground { get { return imageBackground; } set { imageBackground = value; OnChanged(); } }
        public HAlign TextHAlign { get { return textHAlign; } set { textHAlign = value; OnChanged(); } }
        public VAlign TextVAlign { get { return textVAlign; } set { textVAlign = value; OnChanged(); } }
        public HAlign ImageHAlign { get { return imageHAlign; } set { imageHAlign = value; OnChanged(); } }
        public VAlign ImageVAlign { get { return imageVAlign; } set { imageVAlign = value; OnChanged(); } }
        public GradientStyle BackGradientStyle { get { return backGradientStyle; } set { backGradientStyle = value; OnChanged(); } }
        public BackHatchStyle BackHatchStyle { get; set; }
        public Alpha ThemedElementAlpha { get; set; }
        public FontData FontData { get { return fontData ?? (fontData = new FontData(this)); } }

        internal void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }

        /// <summary>
        /// Returns a new appearance with this one's set values laid over those of <paramref name="b"/>.
        /// </summary>
        internal Appearance Over(Appearance b)
        {
            Appearance m = new Appearance();
            m.backColor = backColor.IsEmpty ? b.backColor : backColor;
            m.backColor2 = backColor2.IsEmpty ? b.backColor2 : backColor2;
            m.foreColor = foreColor.IsEmpty ? b.foreColor : foreColor;
            m.borderColor = borderColor.IsEmpty ? b.borderColor : borderColor;
            m.image = image ?? b.image;
            m.imageBackground = imageBackground ?? b.imageBackground;
            m.textHAlign = textHAlign == HAlign.Default ? b.textHAlign : textHAlign;
            m.textVAlign = textVAlign == VAlign.Default ? b.textVAlign : textVAlign;
            m.imageHAlign = imageHAlign == HAlign.Default ? b.imageHAlign : imageHAlign;
            m.imageVAlign = imageVAlign == VAlign.Default ? b.imageVAlign : imageVAlign;
            m.backGradientStyle = backGradientStyle == GradientStyle.Default ? b.backGradientStyle : backGradientStyle;
            m.fontData = FontData.Over(b.FontData, m);
            return m;
        }
    }

    /// <summary>Font settings of an appearance; unset values come from the control's Font.</summary>
    public class FontData
    {
        private readonly Appearance owner;
        private string name;
        private float sizeInPoints;
        private DefaultableBoolean bold, italic, underline;

        internal FontData(Appearance owner)
        {
            this.owner = owner;
        }

        public string Name { get { return name; } set { name = value; owner.OnChanged(); } }
        public float SizeInPoints { get { return sizeInPoints; } set { sizeInPoints = value; owner.OnChanged(); } }
        public DefaultableBoolean Bold { get { return bold; } set { bold = value; owner.OnChanged(); } }
        public DefaultableBoolean Italic { get { return italic; } set { italic = value; owner.OnChanged(); } }
        public DefaultableBoolean Underline { get { return underline; } set { underline = value; owner.OnChanged(); } }

        /// <summary>Bold as "True", "False" or "Default".</summary>
        public string BoldAsString
        {
            get { return bold.ToString(); }
            set { Bold = (DefaultableBoolean)Enum.Parse(typeof(DefaultableBoolean), value, true); }
        }

        /// <summary>Clears every setting, so the control's own Font applies again.</summary>
        public void Reset()
        {
            name = null;
            sizeInPoints = 0;
            bold = italic = underline = DefaultableBoolean.Default;
            owner.OnChanged();
        }

        internal FontData Over(FontData b, Appearance newOwner)
        {
            FontData m = new FontData(newOwner);
            m.name = string.IsNullOrEmpty(name) ? b.name : name;
            m.sizeInPoints = sizeInPoints > 0 ? sizeInPoints : b.sizeInPoints;
            m.bold = bold == DefaultableBoolean.Default ? b.bold : bold;
            m.italic = italic == DefaultableBoolean.Default ? b.italic : italic;
            m.underline = underline == DefaultableBoolean.Default ? b.underline : underline;
            return m;
        }

        /// <summary>A new Font: <paramref name="f"/> with the values set here.</summary>
        internal Font ToFont(Font f)
        {
            FontStyle s = Style(f.Style, FontStyle.Bold, bold) | Style(f.Style, FontStyle.Italic, italic) | Style(f.Style, FontStyle.Underline, underline);
            s |= f.Style & FontStyle.Strikeout;
            return new Font(string.IsNullOrEmpty(name) ? f.FontFamily.Name : name, sizeInPoints > 0 ? sizeInPoints : f.SizeInPoints, s, GraphicsUnit.Point);
        }

        private static FontStyle Style(FontStyle b, FontStyle bit, DefaultableBoolean v)
        {
            return v == DefaultableBoolean.True || (v == DefaultableBoolean.Default && (b & bit) != 0) ? bit : FontStyle.Regular;
        }
    }

    /// <summary>Paints an appearance on a control (shared by the stand-in controls).</summary>
    internal static class UltraPainter
    {
        /// <summary>Moves the Changed handler from the old appearance to the new one and repaints.</summary>
        internal static Appearance Hook(Control c, Appearance old, Appearance value, EventHandler h)
        {
            if (old != null) old.Changed -= h;
            if (value != null) value.Changed += h;
            c.Invalidate();
            return value;
        }

        /// <summary>
        /// Draws back colour (gradient when set), background image, image and text of
        /// <paramref name="a"/> in <paramref name="r"/>. With <paramref name="fit"/> the image is
        /// scaled to fit, centred; otherwise it is drawn at <paramref name="imageSize"/> (or its own
        /// size) on its alignment and the text takes the space beside it.
        /// </summary>
        internal static void Paint(Graphics g, Control c, Appearance a, Rectangle r, string text, bool wrap, Size imageSize, bool fit, HAlign h, VAlign v)
        {
            if (!a.BackColor.IsEmpty && a.BackColor.A > 0)
            {
                using (Brush b = a.BackGradientStyle == GradientStyle.Vertical && !a.BackColor2.IsEmpty
                    ? (Brush)new LinearGradientBrush(r, a.BackColor, a.BackColor2, 90f)
                    : new SolidBrush(a.BackColor))
                {
                    g.FillRectangle(b, r);
                }
            }
            if (a.ImageBackground != null)
                g.DrawImage(a.ImageBackground, r);
            System.Drawing.Image im = a.Image as System.Drawing.Image;
            if (im != null)
            {
                Size s = imageSize.IsEmpty ? im.Size : imageSize;
                if (fit)
                {
                    float k = Math.Min(1f, Math.Min((float)r.Width / s.Width, (float)r.Height / s.Height));
                    s = new Size((int)(s.Width * k), (int)(s.Height * k));
                }
                HAlign ih = a.ImageHAlign != HAlign.Default ? a.ImageHAlign : (fit || string.IsNullOrEmpty(text) ? HAlign.Center : HAlign.Left);
                Rectangle ir = Align(r, s, ih, a.ImageVAlign == VAlign.Default ? VAlign.Middle : a.ImageVAlign);
                g.DrawImage(im, ir);
                if (ih == HAlign.Left)
                    r = Rectangle.FromLTRB(ir.Right, r.Top, r.Right, r.Bottom);
                else if (ih == HAlign.Right)
                    r = Rectangle.FromLTRB(r.Left, r.Top, ir.Left, r.Bottom);
            }
            if (string.IsNullOrEmpty(text))
                return;
            h = a.TextHAlign != HAlign.Default ? a.TextHAlign : h;
            v = a.TextVAlign != VAlign.Default ? a.TextVAlign : v;
            TextFormatFlags f = (wrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis)
                | (h == HAlign.Center ? TextFormatFlags.HorizontalCenter : h == HAlign.Right ? TextFormatFlags.Right : TextFormatFlags.Left)
                | (v == VAlign.Middle ? TextFormatFlags.VerticalCenter : v == VAlign.Bottom ? TextFormatFlags.Bottom : TextFormatFlags.Top);
            Color fc = !c.Enabled ? SystemColors.GrayText : a.ForeColor.IsEmpty ? c.ForeColor : a.ForeColor;
            using (Font font = a.FontData.ToFont(c.Font))
            {
                TextRenderer.DrawText(g, text, font, r, fc, f);
            }
        }

        internal static Rectangle Align(Rectangle r, Size s, HAlign h, VAlign v)
        {
            int x = h == HAlign.Center ? r.X + (r.Width - s.Width) / 2 : h == HAlign.Right ? r.Right - s.Width : r.X;
            int y = v == VAlign.Middle ? r.Y + (r.Height - s.Height) / 2 : v == VAlign.Bottom ? r.Bottom - s.Height : r.Y;
            return new Rectangle(new Point(x, y), s);
        }

        /// <summary>Draws a one-pixel border in <paramref name="color"/>, or nothing when it is empty.</summary>
        internal static void Border(Graphics g, Rectangle r, Color color)
        {
            if (color.IsEmpty || color.A == 0)
                return;
            using (Pen p = new Pen(color))
            {
                g.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
            }
        }
    }
}

namespace Infragistics.Win.Layout
{
    public enum FlowLayoutAlignment { Near, Center, Far }
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum MaskMode { Raw }
}

namespace Infragistics.Win.UltraWinScrollBar
{
    /// <summary>Scroll bar look of a grid layout (kept; the grid's scroll bars are the standard ones).</summary>
    public class ScrollBarLook
    {
        public Appearance Appearance { get; set; }
        public Appearance TrackAppearance { get; set; }
    }
}
