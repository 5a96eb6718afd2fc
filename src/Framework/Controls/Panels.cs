using System;
using System.Drawing;
using System.Windows.Forms;

namespace fenvavik.CommonControls
{
    /// <summary>
    /// How a panel draws its BackgroundImage.
    /// </summary>
    public enum RepeatingBackground
    {
        /// <summary>Tiled on both axes.</summary>
        RenderAll,
        /// <summary>Drawn once at (0,0) at its own size.</summary>
        NoScale,
        /// <summary>Repeated along X, each tile stretched to the panel height.</summary>
        Horizontal,
        /// <summary>Repeated along Y, each tile stretched to the panel width.</summary>
        Vertical,
        /// <summary>Stretched to the client area.</summary>
        Stretched,
        /// <summary>Scaled to fit, keeping its ratio, centred.</summary>
        StretchedPreserveRatio
    }

    /// <summary>
    /// A Panel that draws its BackgroundImage in a RepeatingBackground style. It adds no child
    /// controls of its own.
    /// </summary>
    public class PanelEx : Panel
    {
        private Image backImage;
        private RepeatingBackground backStyle = RepeatingBackground.RenderAll;

        /// <summary>
        /// Kept here rather than in the base, so that the base paints only BackColor.
        /// </summary>
        public override Image BackgroundImage
        {
            get { return backImage; }
            set { backImage = value; Invalidate(); }
        }

        public RepeatingBackground BackgroundImageStyle
        {
            get { return backStyle; }
            set { backStyle = value; Invalidate(); }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            DrawBackground(e.Graphics, backImage, backStyle, ClientRectangle);
        }

        /// <summary>
        /// Draws img into r in the given style; a null image draws nothing.
        /// </summary>
        internal static void DrawBackground(Graphics g, Image img, RepeatingBackground style, Rectangle r)
        {
            if (img == null || r.Width <= 0 || r.Height <= 0)
                return;
            int w = img.Width, h = img.Height;
            switch (style)
            {
                case RepeatingBackground.NoScale:
                    g.DrawImage(img, r.X, r.Y, w, h);
                    return;
                case RepeatingBackground.Stretched:
                    g.DrawImage(img, r);
                    return;
                case RepeatingBackground.StretchedPreserveRatio:
                    float s = Math.Min((float)r.Width / w, (float)r.Height / h);
                    int sw = (int)(w * s), sh = (int)(h * s);
                    g.DrawImage(img, r.X + (r.Width - sw) / 2, r.Y + (r.Height - sh) / 2, sw, sh);
                    return;
                case RepeatingBackground.Horizontal:
                    h = r.Height;
                    break;
                case RepeatingBackground.Vertical:
                    w = r.Width;
                    break;
            }
            for (int x = r.X; x < r.Right; x += w)
                for (int y = r.Y; y < r.Bottom; y += h)
                    g.DrawImage(img, x, y, w, h);
        }
    }

    /// <summary>
    /// A PanelEx that also draws a line on each edge listed in BordersToDraw.
    /// </summary>
    public class BorderPanel : PanelEx
    {
        private AnchorStyles borders = AnchorStyles.None;

        public AnchorStyles BordersToDraw
        {
            get { return borders; }
            set { borders = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int r = Width - 1, b = Height - 1;
            Graphics g = e.Graphics;
            if ((borders & AnchorStyles.Top) != 0) g.DrawLine(Pens.Gray, 0, 0, r, 0);
            if ((borders & AnchorStyles.Bottom) != 0) g.DrawLine(Pens.Gray, 0, b, r, b);
            if ((borders & AnchorStyles.Left) != 0) g.DrawLine(Pens.Gray, 0, 0, 0, b);
            if ((borders & AnchorStyles.Right) != 0) g.DrawLine(Pens.Gray, r, 0, r, b);
        }
    }

    /// <summary>
    /// A titled frame: draws Title in a band of TitleHeight at the top when ShowTitle is on.
    /// Children are placed by the caller; the display rectangle is not changed.
    /// </summary>
    public class PanelIDesk : Panel
    {
        /// <summary>Height of the title band; the screens draw their own line below it.</summary>
        public const int TitleHeight = 30;

        private string title = string.Empty;
        private Font titleFont;
        private Color titleForeColor = SystemColors.ControlText;
        private ContentAlignment titleAlign = ContentAlignment.MiddleLeft;
        private bool showTitle = true;

        public string Title
        {
            get { return title; }
            set { title = value; Invalidate(); }
        }

        /// <summary>Title font; the panel's Font while unset.</summary>
        public Font TitleFont
        {
            get { return titleFont ?? Font; }
            set { titleFont = value; Invalidate(); }
        }

        public Color TitleForeColor
        {
            get { return titleForeColor; }
            set { titleForeColor = value; Invalidate(); }
        }

        public ContentAlignment TitleTextAlign
        {
            get { return titleAlign; }
            set { titleAlign = value; Invalidate(); }
        }

        public bool ShowTitle
        {
            get { return showTitle; }
            set { showTitle = value; Invalidate(); }
        }

        /// <summary>
        /// Folder of the frame's skin images. The skin file names are not known, so no skin is
        /// drawn; the value is only kept.
        /// </summary>
        public string PathToImagesFolder { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!showTitle || string.IsNullOrEmpty(title))
                return;
            Rectangle r = new Rectangle(8, 0, Width - 16, TitleHeight);
            TextRenderer.DrawText(e.Graphics, title, TitleFont, r, titleForeColor, AlignFlags(titleAlign) | TextFormatFlags.EndEllipsis);
        }

        /// <summary>
        /// Text flags for a ContentAlignment.
        /// </summary>
        internal static TextFormatFlags AlignFlags(ContentAlignment a)
        {
            TextFormatFlags f = TextFormatFlags.Left;
            int v = (int)a;
            if ((v & 0x222) != 0) f = TextFormatFlags.HorizontalCenter;
            if ((v & 0x444) != 0) f = TextFormatFlags.Right;
            if ((v & 0x070) != 0) f |= TextFormatFlags.VerticalCenter;
            if ((v & 0x700) != 0) f |= TextFormatFlags.Bottom;
            return f;
        }
    }

    /// <summary>
    /// An information box: InfoImage at its offsets, and TitleString over ContentString inside the
    /// client area less the StringsRectOffset* margins, with a line of LineColor between them.
    /// </summary>
    public class InfoPanel : Control
    {
        private string titleString = string.Empty, contentString = string.Empty;
        private Font titleFont, contentFont;
        private Color titleColor = Color.Black, contentColor = Color.Black, lineColor = Color.Gray;
        private float lineWidth = 1F;
        private Image infoImage;
        private StringAlignment hAlign = StringAlignment.Near, vAlign = StringAlignment.Near;

        public InfoPanel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
        }

        public string TitleString { get { return titleString; } set { titleString = value; Invalidate(); } }
        public string ContentString { get { return contentString; } set { contentString = value; Invalidate(); } }
        public Font TitleFont { get { return titleFont ?? Font; } set { titleFont = value; Invalidate(); } }
        public Font ContentFont { get { return contentFont ?? Font; } set { contentFont = value; Invalidate(); } }
        public Color TitleColor { get { return titleColor; } set { titleColor = value; Invalidate(); } }
        public Color ContentColor { get { return contentColor; } set { contentColor = value; Invalidate(); } }
        public Color LineColor { get { return lineColor; } set { lineColor = value; Invalidate(); } }
        public float LineWidth { get { return lineWidth; } set { lineWidth = value; Invalidate(); } }
        public Image InfoImage { get { return infoImage; } set { infoImage = value; Invalidate(); } }
        public int InfoBitmapOffsetX { get; set; }
        public int InfoBitmapOffsetY { get; set; }
        public int StringsRectOffsetTop { get; set; }
        public int StringsRectOffsetLeft { get; set; }
        public int StringsRectOffsetRight { get; set; }
        public int StringsRectOffsetBottom { get; set; }
        public StringAlignment HorizontalTextAlign { get { return hAlign; } set { hAlign = value; Invalidate(); } }
        public StringAlignment VerticalTextAlign { get { return vAlign; } set { vAlign = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            if (infoImage != null)
                g.DrawImage(infoImage, InfoBitmapOffsetX, InfoBitmapOffsetY, infoImage.Width, infoImage.Height);
            RectangleF r = new RectangleF(StringsRectOffsetLeft, StringsRectOffsetTop,
                Width - StringsRectOffsetLeft - StringsRectOffsetRight, Height - StringsRectOffsetTop - StringsRectOffsetBottom);
            if (r.Width <= 0 || r.Height <= 0)
                return;
            float th = TitleFont.GetHeight(g) + 2;
            using (StringFormat sf = new StringFormat())
            using (Brush tb = new SolidBrush(titleColor))
            using (Brush cb = new SolidBrush(contentColor))
            using (Pen lp = new Pen(lineColor, lineWidth))
            {
                sf.Alignment = hAlign;
                g.DrawString(titleString, TitleFont, tb, new RectangleF(r.X, r.Y, r.Width, th), sf);
                g.DrawLine(lp, r.X, r.Y + th, r.Right, r.Y + th);
                sf.LineAlignment = vAlign;
                g.DrawString(contentString, ContentFont, cb, new RectangleF(r.X, r.Y + th + lineWidth + 2, r.Width, r.Bottom - r.Y - th - lineWidth - 2), sf);
            }
        }
    }
}
