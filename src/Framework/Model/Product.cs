using System.Collections;

namespace fenvavik.ProductModel.Products
{
    /// <summary>
    /// A product of the catalogue.
    /// </summary>
    public abstract class Product
    {
        /// <summary>Product code; unique and non-null.</summary>
        public string CodigoProducto { get; set; }

        /// <summary>Position in the catalogue, unique and running from 0.</summary>
        public int Orden { get; set; }

        public string Descripcion { get; set; }

        public string Nombre { get; set; }
    }

    /// <summary>
    /// A print product. Width and Height are the print size in MILLIMETRES.
    /// </summary>
    public class Print : Product
    {
        /// <summary>Paper names keyed by the int IdPapel.</summary>
        public static Hashtable PaperTranslated;
        public static string MarginTranslated = "Con Margen";
        public static string NoMarginTranslated = "Sin Margen";

        /// <summary>Paper surface id (enumPaperSurfaces).</summary>
        public int IdPapel { get; set; }

        /// <summary>Margin width; 0 means no margin.</summary>
        public int Border { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }

        /// <summary>Minimum DPI below which the print is refused.</summary>
        public int ErrDPI { get; set; }

        /// <summary>
        /// Display text, also used to find the print again: description, paper name and margin.
        /// </summary>
        public override string ToString()
        {
            string text = Descripcion;
            object paper = PaperTranslated != null ? PaperTranslated[IdPapel] : null;
            if (paper != null)
                text += " " + paper;
            return text + " " + (Border > 0 ? MarginTranslated : NoMarginTranslated);
        }
    }
}
