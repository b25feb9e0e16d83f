namespace Pantheon.Entities
{
    /// <summary>
    /// A file of one customer, one per file type.
    /// </summary>
    public class CustomerFileEntity : BaseEntity
    {
        public short CustomerId { get; set; }

        public CustomerFileType FileType { get; set; }

        public byte[] Content { get; set; }
    }
}
