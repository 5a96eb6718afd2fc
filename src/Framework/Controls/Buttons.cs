using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;

namespace fenvavik.CommonControls
{
    /// <summary>
    /// The skinned button of the older screens; an UltraButton with nothing of its own.
    /// </summary>
    public class ButtonIDesk : UltraButton
    {
    }

    /// <summary>
    /// Where ButtonIDeskNew puts its image.
    /// </summary>
    public enum IDeskButtonStyleNew
    {
        ImageRight,
        ImageLeft
    }

    /// <summary>
    /// A footer/element button styled from an appearance: LoadStyle sets the layout and the base
    /// folder that AppearanceImagePath and HotTrackAppearanceImagePath are resolved against.
    /// </summary>
    public class ButtonIDeskNew : UltraButton
    {
        private string basePath;
        private string imagePath, hotImagePath;

        /// <summary>
        /// Stores basePath, aligns image and text to the style's side and shows image when it is
        /// not null.
        /// </summary>
        public void LoadStyle(string basePath, IDeskButtonStyleNew style, Bitmap image)
        {
            this.basePath = basePath;
            HAlign h = style == IDeskButtonStyleNew.ImageRight ? HAlign.Right : HAlign.Left;
            Appearance.ImageHAlign = h;
            Appearance.TextHAlign = h;
            Appearance.ImageVAlign = VAlign.Middle;
            Appearance.TextVAlign = VAlign.Middle;
            if (image != null)
                Appearance.Image = image;
        }

        /// <summary>The font of the text.</summary>
        public Font FontText
        {
            get { return Font; }
            set { Font = value; }
        }

        public Color AppearanceForeColor
        {
            get { return Appearance.ForeColor; }
            set { Appearance.ForeColor = value; }
        }

        /// <summary>Text colour under the mouse; Color.Empty keeps the normal one.</summary>
        public Color HotTrackAppearanceForeColor
        {
            get { return HotTrackAppearance.ForeColor; }
            set { HotTrackAppearance.ForeColor = value; }
        }

        /// <summary>
        /// Image file (relative to the LoadStyle base path) shown on the button. A missing file
        /// keeps the current image.
        /// </summary>
        public string AppearanceImagePath
        {
            get { return imagePath; }
            set
            {
                imagePath = value;
                Bitmap b = LoadImage(value);
                if (b != null)
                    Appearance.Image = b;
            }
        }

        /// <summary>Image file shown under the mouse; a missing file keeps the current one.</summary>
        public string HotTrackAppearanceImagePath
        {
            get { return hotImagePath; }
            set
            {
                hotImagePath = value;
                Bitmap b = LoadImage(value);
                if (b != null)
                    HotTrackAppearance.Image = b;
            }
        }

        private Bitmap LoadImage(string path)
        {
            if (string.IsNullOrEmpty(path))
                return null;
            if (basePath != null)
                path = Path.Combine(basePath, path);
            if (File.Exists(path))
                try
                {
                    return new Bitmap(path);
                }
                catch
                {
                }
            return null;
        }
    }

    /// <summary>
    /// The style-3 button (background graphic with an icon), styled by LoadAppearance.
    /// </summary>
    public class iDeskInfraButtonStyle3 : UltraButton
    {
        /// <summary>
        /// Adds the button to container, which disposes it.
        /// </summary>
        public iDeskInfraButtonStyle3(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>
        /// Applies font and colours, and the images that are not null: background, icon, shape
        /// (outline) and the background under the mouse.
        /// </summary>
        public void LoadAppearance(Font font, Color foreColor, Color hotForeColor,
            Image background, Image icon, Image shape, Image hotBackground)
        {
            Appearance.FontData.Reset();
            HotTrackAppearance.FontData.Reset();
            Font = font;
            Appearance.ForeColor = foreColor;
            HotTrackAppearance.ForeColor = hotForeColor;
            if (background != null)
                Appearance.ImageBackground = background;
            if (icon != null)
                Appearance.Image = icon;
            if (shape != null)
                ShapeImage = shape;
            if (hotBackground != null)
                HotTrackAppearance.ImageBackground = hotBackground;
        }
    }

    /// <summary>
    /// A small icon button: shows BackgroundImage, or HotTrakImage under the mouse, draws Text at
    /// TextLocation on TextBackColor, and raises its own Click.
    /// </summary>
    public class zalvedorIco : Control
    {
        public delegate void ButtonClickEventHandler(object sender, EventArgs e);

        /// <summary>Raised when the icon is clicked.</summary>
        public new event ButtonClickEventHandler Click;

        private Image image, hotImage;
        private bool over;
        private Color textBackColor = Color.Transparent;
        private Point textLocation;

        public zalvedorIco()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
        }

        /// <summary>Kept here so that the base paints only BackColor.</summary>
        public override Image BackgroundImage
        {
            get { return image; }
            set { image = value; Invalidate(); }
        }

        public Image HotTrakImage
        {
            get { return hotImage; }
            set { hotImage = value; Invalidate(); }
        }

        public Color TextBackColor
        {
            get { return textBackColor; }
            set { textBackColor = value; Invalidate(); }
        }

        public Point TextLocation
        {
            get { return textLocation; }
            set { textLocation = value; Invalidate(); }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            over = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            over = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Click != null)
                Click(this, EventArgs.Empty);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Image img = over && hotImage != null ? hotImage : image;
            if (img != null)
                e.Graphics.DrawImage(img, ClientRectangle);
            if (string.IsNullOrEmpty(Text))
                return;
            Size s = TextRenderer.MeasureText(Text, Font);
            Rectangle r = new Rectangle(textLocation, s);
            using (Brush b = new SolidBrush(textBackColor))
                e.Graphics.FillRectangle(b, r);
            TextRenderer.DrawText(e.Graphics, Text, Font, r, ForeColor);
        }
    }

    /// <summary>
    /// The icon button of the older tile; the same control as zalvedorIco.
    /// </summary>
    public class imaxIco : zalvedorIco
    {
    }

    /// <summary>
    /// A picture icon of the older design; it is itself the payload of its drag.
    /// </summary>
    public class imaxImageIco : Control
    {
    }
}
