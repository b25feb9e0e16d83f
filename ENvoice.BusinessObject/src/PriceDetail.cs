using ENvoice.BusinessObject.Resources;
using DaldeZo.Library.Notify;
using System.ComponentModel.DataAnnotations;

namespace ENvoice.BusinessObject
{
    /// <summary>
    /// Metadata for PriceDetail BusinessObject
    /// </summary>
    public class PriceDetail : NotifyObject
    {
        #region Private Attibutes

        /// <summary>
        /// Price is derived from Quantity times UnitPrice and recomputed whenever either one
        /// changes.
        /// </summary>
        private decimal price;
        private decimal quantity;
        private decimal unitPrice;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PriceDetail"/> class.
        /// </summary>
        public PriceDetail()
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PriceDetail"/> class.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="description">The description.</param>
        /// <param name="quantity">The quantity.</param>
        /// <param name="unitPrice">The unit price.</param>
        public PriceDetail(PriceDetailType type, string description, decimal quantity, decimal unitPrice)
        {
            // Quantity is set before UnitPrice; the first assignment computes Price against a
            // UnitPrice of 0, and the second gives the final value.
            Type = type;
            // Type and Description are plain auto-properties, so changing them raises no change
            // notification.
            Description = description;
            Quantity = quantity;
            UnitPrice = unitPrice;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the price.
        /// </summary>
        /// <value>
        /// The price.
        /// </value>
        [Display(Name = "Price_Display", ResourceType = typeof(PriceResource))]
        public decimal Price
        {
            // Price also has a public setter, so a value written directly is overwritten on the
            // next change of Quantity or UnitPrice.
            get { return price; }
            set { NotifyObjectExpression.Set(this, ref price, value, nameof(Price)); }
        }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>
        /// The type.
        /// </value>
        [Display(Name = "Type_Display", ResourceType = typeof(PriceResource))]
        public PriceDetailType Type { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        [Display(Name = "Description_Display", ResourceType = typeof(PriceResource))]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the quantity.
        /// </summary>
        /// <value>
        /// The quantity.
        /// </value>
        [Display(Name = "Quantity_Display", ResourceType = typeof(PriceResource))]
        public decimal Quantity
        {
            get { return quantity; }
            set
            {
                // The recompute only runs when the value actually changed, so assigning the same
                // quantity again leaves Price untouched.
                if (NotifyObjectExpression.Set(this, ref quantity, value, nameof(Quantity)))
                {
                    CalculatePrice();
                }
            }
        }

        /// <summary>
        /// Gets or sets the unit price.
        /// </summary>
        /// <value>
        /// The unit price.
        /// </value>
        [Display(Name = "UnitPrice_Display", ResourceType = typeof(PriceResource))]
        public decimal UnitPrice
        {
            get { return unitPrice; }
            set
            {
                if (NotifyObjectExpression.Set(this, ref unitPrice, value, nameof(UnitPrice)))
                {
                    CalculatePrice();
                }
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Calculates the price.
        /// </summary>
        private void CalculatePrice()
        {
            // Example: Quantity 2.5 and UnitPrice 4.00 give Price 10.000; decimal multiplication
            // keeps the combined scale with no rounding.
            Price = Quantity * UnitPrice;
        }

        #endregion
    }
}
