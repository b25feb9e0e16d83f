namespace ENvoice.Entities
{
    /// <summary>
    /// Template chosen by a customer for one invoice type.
    /// </summary>
    public class CustomerTemplateEntity
    {
        public short CustomerId { get; set; }

        public int TemplateId { get; set; }

        public InvoiceTypeEnum Type { get; set; }
    }
}
