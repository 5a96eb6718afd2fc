// Stand-in for the LEADTOOLS imaging library: a raster image over a System.Drawing bitmap, and its viewer.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Leadtools
{
    /// <summary>A loaded image: its pixel size and colour depth; disposing frees it.</summary>
    public interface IRasterImage : IDisposable
    {
        int Width { get; }
        int Height { get; }
        int BitsPerPixel { get; }
    }

    /// <summary>An image held as its own copy of a System.Drawing image.</summary>
    public class RasterImage : IRasterImage
    {
        private readonly int width, height, bitsPerPixel;
        private Bitmap bitmap;

        /// <summary>Copies <paramref name="image"/> into a new Bitmap owned by this object.</summary>
        public RasterImage(System.Drawing.Image image)
        {
            bitmap = new Bitmap(image);
            width = image.Width;
            height = image.Height;
            bitsPerPixel = System.Drawing.Image.GetPixelFormatSize(image.PixelFormat);
        }

        /// <summary>The copied bitmap; null after Dispose.</summary>
        public Bitmap Bitmap { get { return bitmap; } }
        public int Width { get { return width; } }
        public int Height { get { return height; } }
        public int BitsPerPixel { get { return bitsPerPixel; } }

        public void Dispose()
        {
            if (bitmap != null)
                bitmap.Dispose();
            bitmap = null;
        }
    }
}

namespace Leadtools.WinForms
{
    public enum RasterViewerInteractiveMode { None }
    public enum RasterViewerInteractiveRegionType { None }

    /// <summary>A control that paints its Image scaled to fit, centred.</summary>
    public class RasterImageViewer : Control
    {
        private RasterImage image;

        public RasterImageViewer()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public virtual RasterImage Image
        {
            get { return image; }
            set
            {
                image = value;
                Invalidate();
            }
        }
        public RasterViewerInteractiveMode InteractiveMode { get; set; }
        public RasterViewerInteractiveRegionType InteractiveRegionType { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (image != null && image.Bitmap != null && image.Width > 0 && image.Height > 0)
            {
                float k = Math.Min((float)ClientSize.Width / image.Width, (float)ClientSize.Height / image.Height);
                int w = (int)(image.Width * k), h = (int)(image.Height * k);
                e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                e.Graphics.DrawImage(image.Bitmap, (ClientSize.Width - w) / 2, (ClientSize.Height - h) / 2, w, h);
            }
            base.OnPaint(e);
        }
    }
}
