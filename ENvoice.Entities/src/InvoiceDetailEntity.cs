namespace ENvoice.Entities
{
    /// <summary>
    /// One invoice line, tied to a booking or to a subscription.
    /// </summary>
    public class InvoiceDetailEntity
    {
        public int Id { get; set; }

        public int InvoiceId { get; set; }

        public string Name { get; set; }

        public decimal UnitPriceTaxIncl { get; set; }

        public decimal Quantity { get; set; }

        public decimal TaxRate { get; set; }

        public MeasureUnitEnum MeasureUnit { get; set; }

        public int? BookingInfoId { get; set; }

        public int? SubscriptionInfoId { get; set; }

        public PaymentMethodEnum PaymentMethod { get; set; }
    }
}
