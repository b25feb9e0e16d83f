using System;

namespace ENvoice.Entities
{
    /// <summary>
    /// Invoice number prefix with its running number; OrganizationId is null for a customer-wide prefix.
    /// </summary>
    public class PrefixEntity
    {
        public Guid Id { get; set; }

        public short CustomerId { get; set; }

        public Guid? OrganizationId { get; set; }

        public string Code { get; set; }

        public int Number { get; set; }
    }
}
