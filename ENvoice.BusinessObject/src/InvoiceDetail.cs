/*
 * Represents one invoice line: a name, a tax-inclusive unit price, a quantity, a fractional tax
 * rate and a measure unit, optionally tied to a booking or a subscription. Line prices are derived
 * on every read. PriceTaxIncl is unit price times quantity, and the tax-exclusive figures divide
 * by 1 + TaxRate; each is rounded to two decimals away from zero. Invoice sums these values for
 * its totals. Lines are built from a PriceDetail with either a booking or a subscription, or
 * rebuilt from a stored InvoiceDetailEntity. CreateEntity turns a line back into an entity that
 * holds only the linked ids.
 */
using ENvoice.BusinessObject.Resources;
using ENvoice.BusinessObject.Validation;
using ENvoice.Entities;
using DaldeZo.Library.Notify;
using System;
using System.ComponentModel.DataAnnotations;

namespace ENvoice.BusinessObject
{
    /// <summary>
    /// Detail of invoice.
    /// </summary>
    public class InvoiceDetail : BaseBusinessObject<InvoiceDetailEntity>
    {
        /// <summary>
        /// Identifier.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// The invoice identifier linked.
        /// </summary>
        public int InvoiceId
        {
            get => invoiceId;
            set => this.Set(ref invoiceId, value);
        }
        private int invoiceId;
        /// <summary>
        /// The name/description.
        /// </summary>
        [Display(Name = nameof(InvoiceDetailResource.Name_Display), ResourceType = typeof(InvoiceDetailResource))]
        public string Name
        {
            get => name;
            set => this.Set(ref name, value);
        }
        private string name;
        /// <summary>
        /// The unit price.
        /// </summary>
        [Display(Name = nameof(InvoiceDetailResource.UnitPricetaxIncl_Display),
            ResourceType = typeof(InvoiceDetailResource))]
        public decimal UnitPriceTaxIncl
        {
            get => unitPriceTaxIncl;
            set => this.Set(ref unitPriceTaxIncl, value);
        }
        private decimal unitPriceTaxIncl;
        /// <summary>
        /// The quantity.
        /// </summary>
        [Display(Name = nameof(InvoiceDetailResource.Quantity),
            ResourceType = typeof(InvoiceDetailResource))]
        public decimal Quantity
        {
            get => quantity;
            set => this.Set(ref quantity, value);
        }
        private decimal quantity;
        /// <summary>
        /// The tax rate.
        /// </summary>
        [Display(Name = nameof(InvoiceDetailResource.TaxRate),
            ResourceType = typeof(InvoiceDetailResource))]
        public decimal TaxRate
        {
            get => taxRate;
            set => this.Set(ref taxRate, value);
        }
        private decimal taxRate;
        /// <summary>
        /// The measure unit.
        /// </summary>
        [Display(Name = nameof(InvoiceDetailResource.MeasureUnit_Display),
            ResourceType = typeof(InvoiceDetailResource))]
        public MeasureUnitEnum MeasureUnit
        {
            get => measureUnit;
            set => this.Set(ref measureUnit, value);
        }
        private MeasureUnitEnum measureUnit;

        #region BookingInfo
        private int? bookingInfoId;

        /// <summary>
        /// The booking linked to this instance.
        /// </summary>
        public BookingInfo BookingInfo
        {
            get => bookingInfo;
            set
            {
                if (this.Set(ref bookingInfo, value)) bookingInfoId = value?.Id ?? 0;
            }
        }
        private BookingInfo bookingInfo;
        #endregion

        #region SubscriptionInfo
        /// <summary>
        /// Keeps the subscription link when only its id is known, as after loading from an entity.
        /// CreateEntity falls back to it when SubscriptionInfo is null and treats 0 as no link.
        /// </summary>
        private int? subscriptionInfoId;

        /// <summary>
        /// The subscription linked to this instance.
        /// </summary>
        public SubscriptionInfo SubscriptionInfo
        {
            get => subscriptionInfo;
            set
            {
                // When the subscription changes, the stored id follows it. Clearing it to null
                // stores 0, which CreateEntity then writes as a null SubscriptionInfoId.
                if (this.Set(ref subscriptionInfo, value)) subscriptionInfoId = value?.Id ?? 0;
            }
        }
        private SubscriptionInfo subscriptionInfo;
        #endregion

        /// <summary>
        /// PaymentMethod.
        /// </summary>
        [Display(Name = nameof(InvoiceResource.PaymentMethod_Display),
           ResourceType = typeof(InvoiceResource))]
        public PaymentMethodEnum PaymentMethod
        {
            get => paymentMethod;
            set => this.Set(ref paymentMethod, value);
        }

        private PaymentMethodEnum paymentMethod;

        /// <summary>
        /// PriceTaxIncl.
        /// </summary>
        [Display(Name = nameof(InvoiceDetailResource.PriceTaxIncl_Display),
           ResourceType = typeof(InvoiceDetailResource))]
        public decimal PriceTaxIncl
        {
            // Rounds the product once to two decimals away from zero. A unit price of 2.345 with
            // quantity 1 gives 2.35, where banker's rounding would give 2.34.
            get => Math.Round(UnitPriceTaxIncl * Quantity, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// PriceWithoutTax.
        /// </summary>
        [Display(Name = nameof(InvoiceDetailResource.PriceWithoutTax_Display),
            ResourceType = typeof(InvoiceDetailResource))]
        public decimal PriceWithoutTax
        {
            // TaxRate is a fraction, so 0.2 means 20 percent, and 1 + TaxRate must not be 0, or
            // the decimal division throws DivideByZeroException. Example: 12.00 / 1.2 = 10.00.
            get => Math.Round(PriceTaxIncl / (1 + TaxRate), 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// UnitPriceWithoutTax.
        /// </summary>
        [Display(Name = nameof(InvoiceDetailResource.UnitPriceWithoutTax_Display),
            ResourceType = typeof(InvoiceDetailResource))]
        public decimal UnitPriceWithoutTax
        {
            // Rounded on its own, so UnitPriceWithoutTax times Quantity can differ from
            // PriceWithoutTax. Example: unit 1.00, rate 0.2, quantity 3 gives 0.83 × 3 = 2.49,
            // while PriceWithoutTax is 3.00 / 1.2 = 2.50.
            get => Math.Round(UnitPriceTaxIncl / (1 + TaxRate), 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        public InvoiceDetail() : base()
        {
            // Every other constructor chains here through this(), so each instance gets an
            // InvoiceDetailValidation before its properties are assigned.
            ValidationService = new InvoiceDetailValidation();
        }

        /// <summary>
        /// Builds a booking line from a price entry. Id stays 0 and SubscriptionInfo stays null,
        /// and a null priceDetail throws on its first access.
        /// </summary>
        public InvoiceDetail(int invoiceId, decimal taxRate, PriceDetail priceDetail, BookingInfo booking, PaymentMethodEnum paymentMethod) : this()
        {
            this.InvoiceId = invoiceId;
            this.Name = priceDetail.Description;
            this.UnitPriceTaxIncl = priceDetail.UnitPrice;
            this.Quantity = priceDetail.Quantity;
            this.TaxRate = taxRate;
            this.BookingInfo = booking;
            this.PaymentMethod = paymentMethod;

            // The price entry's billing basis picks the measure unit. For example, PerKm becomes
            // Kilometer.
            switch (priceDetail.Type)
            {
                case PriceDetailType.PerHour:
                    this.MeasureUnit = MeasureUnitEnum.Hour;
                    break;
                case PriceDetailType.PerDay:
                    this.MeasureUnit = MeasureUnitEnum.Day;
                    break;
                case PriceDetailType.PerKm:
                    this.MeasureUnit = MeasureUnitEnum.Kilometer;
                    break;
                // Any other PriceDetailType, including values added to the enum later, falls back
                // to Unit.
                default:
                    this.MeasureUnit = MeasureUnitEnum.Unit;
                    break;
            }
        }

        /// <summary>
        /// Builds a subscription line. BookingInfo stays null, and the measure unit is always Unit
        /// whatever priceDetail.Type holds.
        /// </summary>
        public InvoiceDetail(int invoiceId, decimal taxRate, PriceDetail priceDetail, SubscriptionInfo subscription, PaymentMethodEnum paymentMethod) : this()
        {
            this.InvoiceId = invoiceId;
            this.Name = priceDetail.Description;
            this.UnitPriceTaxIncl = priceDetail.UnitPrice;
            this.Quantity = priceDetail.Quantity;
            this.TaxRate = taxRate;
            this.SubscriptionInfo = subscription; ;
            this.PaymentMethod = paymentMethod;
            this.MeasureUnit = MeasureUnitEnum.Unit;
        }

        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        /// <param name="entity">The entity</param>
        public InvoiceDetail(InvoiceDetailEntity entity, BookingInfo bookingInfo) : this()
        {
            // SubscriptionInfo stays null here; its identifier is kept from the entity.
            subscriptionInfoId = entity.SubscriptionInfoId;
            // Rebuilds a stored line. The booking comes only from the bookingInfo argument,
            // because entity.BookingInfoId is not read here.
            Id = entity.Id;
            InvoiceId = entity.InvoiceId;
            Name = entity.Name;
            UnitPriceTaxIncl = entity.UnitPriceTaxIncl;
            Quantity = entity.Quantity;
            TaxRate = entity.TaxRate;
            MeasureUnit = entity.MeasureUnit;
            // If bookingInfo is null, CreateEntity later writes a null BookingInfoId, even when
            // the stored entity had one.
            BookingInfo = bookingInfo;
            PaymentMethod = entity.PaymentMethod;
        }

        /// <summary>
        /// Creates an entity equivalent of this instance.
        /// </summary>
        /// <returns></returns>
        public override InvoiceDetailEntity CreateEntity() =>
            new InvoiceDetailEntity()
            {
                Id = Id,
                InvoiceId = InvoiceId,
                Name = Name,
                UnitPriceTaxIncl = UnitPriceTaxIncl,
                Quantity = Quantity,
                TaxRate = TaxRate,
                MeasureUnit = MeasureUnit,
                BookingInfoId = BookingInfo?.Id,
                SubscriptionInfoId = SubscriptionInfo?.Id ?? (subscriptionInfoId != 0 ? subscriptionInfoId : null),
                PaymentMethod = PaymentMethod
            };
    }
}
