using System.Globalization;

namespace fenvavik.ProductModel
{
    /// <summary>How a product's price tiers are billed.</summary>
    public enum enumBilling
    {
        /// <summary>The tier value is the price of one copy.</summary>
        PorCopia = 0,
        /// <summary>The tier value is the price of the whole batch.</summary>
        Tramos = 1
    }

    /// <summary>
    /// One price tier of a product, for PriceFrom to PriceTo copies (inclusive).
    /// </summary>
    public class Price
    {
        public enumBilling BillingMode { get; set; }

        public int PriceFrom { get; set; }

        public int PriceTo { get; set; }

        public decimal PriceNumericalValue { get; set; }

        /// <summary>PriceNumericalValue as text in the current culture.</summary>
        public string PriceValue
        {
            get { return PriceNumericalValue.ToString(CultureInfo.CurrentCulture); }
        }
    }
}
