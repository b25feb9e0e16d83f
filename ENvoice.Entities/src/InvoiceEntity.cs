/*
 * Data row of an invoice. It holds the numbering by prefix, year and month, the full number, the
 * type and a comment, and the contract and organization ids and names. It also holds the person or
 * company name and address, the paid amount in a currency, the document id and the creation date.
 * It carries no logic.
 */
using System;
using DaldeZo.Library.Currency;

namespace ENvoice.Entities
{
    /// <summary>
    /// Stored invoice; its lines are InvoiceDetailEntity rows pointing to it by InvoiceId.
    /// </summary>
    public class InvoiceEntity
    {
        public int Id { get; set; }

        public short CustomerId { get; set; }

        public Guid PrefixId { get; set; }

        public short Year { get; set; }

        public short Month { get; set; }

        /// <summary>
        /// Stored as its own text; this class does not derive it from PrefixId, Year and Month.
        /// </summary>
        public string FullNumber { get; set; }

        public InvoiceTypeEnum Type { get; set; }

        public string Comment { get; set; }

        public Guid ContractId { get; set; }

        public Guid OrganizationId { get; set; }

        public string OrganizationName { get; set; }

        public string ContractName { get; set; }

        public string ContractGroup { get; set; }

        public string FirstName { get; set; }

        public string Surname { get; set; }

        public string SocialReason { get; set; }

        public string Address { get; set; }

        public string ComplementaryAddress { get; set; }

        public string Country { get; set; }

        public string City { get; set; }

        public string ZipCode { get; set; }

        public decimal PaidAmount { get; set; }

        public int DocumentId { get; set; }

        /// <summary>
        /// CurrencyType comes from the DaldeZo currency library, not from this namespace.
        /// </summary>
        public CurrencyType Currency { get; set; }

        public DateTime CreatedDate { get; set; }
    }
}
