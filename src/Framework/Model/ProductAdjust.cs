namespace fenvavik.ProductModel
{
    /// <summary>
    /// How a picture is fitted on the paper: "FILL", "BESTFIT" or "FREE".
    /// </summary>
    public class ProductAdjust
    {
        public static string LocaleFill = "Llenar";
        public static string LocaleBestFit = "Encajar";
        public static string LocaleFree = "Libre";

        public ProductAdjust(string paperAdjust)
        {
            PaperAdjust = paperAdjust;
        }

        /// <summary>Upper-case adjust code.</summary>
        public string PaperAdjust { get; set; }

        /// <summary>Localized name of the adjust; an unknown code gives the code itself.</summary>
        public override string ToString()
        {
            switch (PaperAdjust)
            {
                case "FILL":
                    return LocaleFill;
                case "BESTFIT":
                    return LocaleBestFit;
                case "FREE":
                    return LocaleFree;
                default:
                    return PaperAdjust ?? string.Empty;
            }
        }
    }
}
