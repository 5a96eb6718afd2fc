using System;
using System.Drawing.Imaging;
using Leadtools;

namespace fenvavik.utils.Image
{
    /// <summary>
    /// Image helpers: loading, JPEG saving and the print resolution check.
    /// Inside this namespace the simple name Image is the namespace, so System.Drawing.Image is
    /// written in full.
    /// </summary>
    public class ImageProcessing
    {
        /// <summary>
        /// Loads a picture file into a raster image the caller owns. The file is not kept locked.
        /// </summary>
        public IRasterImage LoadImage(string path)
        {
            using (System.Drawing.Image img = System.Drawing.Image.FromFile(path))
            {
                return new RasterImage(img);
            }
        }

        /// <summary>
        /// Saves the raster as a JPEG file. quality is a LEADTOOLS-style factor (2 = best, higher
        /// compresses more); it becomes the encoder quality 100 - quality. GDI+ writes 24-bit JPEG
        /// whatever bitsPerPixel says.
        /// </summary>
        public void SaveAsJpeg(IRasterImage image, string path, int quality, int bitsPerPixel)
        {
            ImageCodecInfo jpeg = null;
            foreach (ImageCodecInfo codec in ImageCodecInfo.GetImageEncoders())
            {
                if (codec.FormatID == ImageFormat.Jpeg.Guid)
                    jpeg = codec;
            }
            using (EncoderParameters ps = new EncoderParameters(1))
            {
                ps.Param[0] = new EncoderParameter(Encoder.Quality, (long)Math.Max(0, Math.Min(100, 100 - quality)));
                ((RasterImage)image).Bitmap.Save(path, jpeg, ps);
            }
        }

        /// <summary>
        /// True when a picture of width x height pixels gives at least minDpi on a print of
        /// printWidth x printHeight millimetres, the long side of the picture on the long side of
        /// the print and the short side on the short side (the picture fills the print).
        /// </summary>
        public static bool HasEnoughQualityStatic(int width, int height, int minDpi, int printWidth, int printHeight)
        {
            double longPx = Math.Max(width, height), shortPx = Math.Min(width, height);
            double longMm = Math.Max(printWidth, printHeight), shortMm = Math.Min(printWidth, printHeight);
            // pixels / (mm / 25.4) >= dpi, multiplied out so a zero print size needs no division.
            return longPx * 25.4 >= minDpi * longMm && shortPx * 25.4 >= minDpi * shortMm;
        }
    }
}

namespace fenvavik.utils.BatchProcessor
{
}
