namespace Pantheon.Entities
{
    /// <summary>
    /// A web address of a customer for one application type.
    /// </summary>
    public class CustomerUrlEntity : BaseEntity
    {
        public int Id { get; set; }

        public short CustomerId { get; set; }

        public short ApplicationTypeId { get; set; }

        public CustomerUrlType UrlType { get; set; }

        public string Url { get; set; }

        public bool IsDefault { get; set; }
    }
}
