namespace ENvoice.Entities
{
    /// <summary>
    /// Document template file for one invoice type.
    /// </summary>
    public class TemplateEntity
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string FileName { get; set; }

        public InvoiceTypeEnum Type { get; set; }

        public byte[] File { get; set; }
    }
}
