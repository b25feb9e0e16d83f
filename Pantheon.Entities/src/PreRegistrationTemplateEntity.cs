namespace Pantheon.Entities
{
    /// <summary>
    /// One column of a customer's pre-registration import file, at its position.
    /// </summary>
    public class PreRegistrationTemplateEntity : BaseEntity
    {
        public short CustomerId { get; set; }

        public ColumnName Name { get; set; }

        public int Position { get; set; }

        public bool IsRequired { get; set; }
    }
}
