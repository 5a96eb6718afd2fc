using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.IO;
using System.Windows.Forms;

namespace fenvavik.utils
{
    /// <summary>
    /// A Color that XML serialization can store (as Argb).
    /// </summary>
    [Serializable]
    public class SerializableColor
    {
        private Color color;

        public SerializableColor()
        {
        }

        public SerializableColor(Color color)
        {
            this.color = color;
        }

        public Color getColor()
        {
            return color;
        }

        /// <summary>The colour as a 32-bit ARGB value.</summary>
        public int Argb
        {
            get { return color.ToArgb(); }
            set { color = Color.FromArgb(value); }
        }
    }

    /// <summary>
    /// A Font that XML serialization can store (as Name, Size in points and Style).
    /// </summary>
    [Serializable]
    public class SerializableFont
    {
        private string name = "Arial";
        private float size = 8F;
        private FontStyle style = FontStyle.Regular;
        [NonSerialized]
        private Font font;

        public SerializableFont()
        {
        }

        public SerializableFont(Font font)
        {
            name = font.Name;
            size = font.SizeInPoints;
            style = font.Style;
            this.font = font;
        }

        /// <summary>The font, built from Name, Size and Style when one of them changed.</summary>
        public Font getFont()
        {
            if (font == null)
                font = new Font(name, size, style);
            return font;
        }

        public string Name
        {
            get { return name; }
            set { name = value; font = null; }
        }

        public float Size
        {
            get { return size; }
            set { size = value; font = null; }
        }

        public FontStyle Style
        {
            get { return style; }
            set { style = value; font = null; }
        }
    }

    /// <summary>
    /// Property-grid editor of a SerializableColor (a colour dialog).
    /// </summary>
    public class SerializeColorEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            using (ColorDialog d = new ColorDialog())
            {
                SerializableColor c = value as SerializableColor;
                if (c != null)
                    d.Color = c.getColor();
                return d.ShowDialog() == DialogResult.OK ? new SerializableColor(d.Color) : value;
            }
        }
    }

    /// <summary>
    /// Property-grid editor of a SerializableFont (a font dialog).
    /// </summary>
    public class SerializeFontEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            using (FontDialog d = new FontDialog())
            {
                SerializableFont f = value as SerializableFont;
                if (f != null)
                    d.Font = f.getFont();
                return d.ShowDialog() == DialogResult.OK ? new SerializableFont(d.Font) : value;
            }
        }
    }

    /// <summary>
    /// Property-grid editor of an image path: a file picker that stores the path relative to the
    /// images folder (Images under the program's folder, the start's base path) when the file lies
    /// inside it.
    /// </summary>
    public class RelativeFileNameEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            using (OpenFileDialog d = new OpenFileDialog())
            {
                d.Filter = "Images|*.png;*.jpg;*.jpeg;*.bmp;*.gif|*.*|*.*";
                if (d.ShowDialog() != DialogResult.OK)
                    return value;
                string root = Path.Combine(Application.StartupPath, "Images") + Path.DirectorySeparatorChar;
                string file = d.FileName;
                return file.StartsWith(root, StringComparison.OrdinalIgnoreCase) ? file.Substring(root.Length) : file;
            }
        }
    }
}
