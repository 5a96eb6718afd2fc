using System;
using System.Drawing;

namespace fenvavik.ProfessionalAlbumModel
{
    /// <summary>
    /// A picture chosen by the user, with a preview bitmap this object owns.
    /// </summary>
    [Serializable]
    public class ImageDisplayInfo
    {
        public int Id { get; set; }

        /// <summary>File name of the working copy.</summary>
        public string Name { get; set; }

        /// <summary>The name the user knows.</summary>
        public string OriginalName { get; set; }

        /// <summary>Preview bitmap.</summary>
        public Bitmap Bitmap { get; set; }

        /// <summary>Pixel width of the original picture.</summary>
        public int Width { get; set; }

        /// <summary>Pixel height of the original picture.</summary>
        public int Height { get; set; }

        public bool Selected { get; set; }
    }
}

namespace fenvavik.ProfessionalAlbumModel.Projects
{
}
