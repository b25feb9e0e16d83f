namespace ENvoice.Entities
{
    /// <summary>
    /// Generated document file, made from a template.
    /// </summary>
    public class DocumentEntity
    {
        public int Id { get; set; }

        public string FileName { get; set; }

        public byte[] File { get; set; }

        public int TemplateId { get; set; }
    }
}
