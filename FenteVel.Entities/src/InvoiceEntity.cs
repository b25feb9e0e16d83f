using System;
using ENvoice.Entities;

namespace FenteVel.Entities
{
    /// <summary>
    /// Invoice
    /// </summary>
    public class InvoiceEntity : BaseEntity
    {
        #region Properties

        /// <summary>
        /// Unique identifier
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Invoice identifier
        /// </summary>
        public int InvoiceId { get; set; }

        /// <summary>
        /// Is the invoice amount due
        /// </summary>
        public bool IsDued { get; set; }

        /// <summary>
        /// Invoice type
        /// </summary>
        public InvoiceTypeEnum Type { get; set; }

        /// <summary>
        /// Date of last follow-up if unpaid
        /// </summary>
        public DateTime? LastFollowUpDate { get; set; }

        /// <summary>
        /// Contract unique identifier
        /// </summary>
        public Guid ContractId { get; set; }

        /// <summary>
        /// Contract linked to the entity
        /// </summary>
        public ContractEntity Contract { get; set; }

        #endregion
    }
}
