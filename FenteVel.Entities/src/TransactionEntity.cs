/*
 * Payment transaction under a required contract, optionally tied to a booking and an invoice. It
 * carries Hermes transaction and card ids and a pre-authorization amount, type and expiry date.
 */
using System;

namespace FenteVel.Entities
{
    /// <summary>
    /// Transaction entity
    /// </summary>
    public class TransactionEntity : BaseEntity
    {
        public Guid Id { get; set; }

        public string Description { get; set; }

        public Guid ContractId { get; set; }

        public ContractEntity Contract { get; set; }

        public Guid? BookingId { get; set; }

        public BookingEntity Booking { get; set; }

        public Guid? InvoiceId { get; set; }

        public InvoiceEntity Invoice { get; set; }

        /// <summary>
        /// The Hermes ids are nullable, so a transaction can exist before or without them.
        /// </summary>
        public int? HermesTransactionId { get; set; }

        public int? HermesCardId { get; set; }
        
        /// <summary>
        /// Non-nullable, so a transaction with no pre-authorization holds 0 here while
        /// PreAuthorizationType may stay null.
        /// </summary>
        public decimal AmountPreAuthorization { get; set; }

        public PreAuthorizationType? PreAuthorizationType { get; set; }

        public DateTime? ExpirationDate { get; set; }
    }
}
