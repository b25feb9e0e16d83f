/*
 * Adds an anonymization flag and a nullable anonymization date to the shared audit fields.
 */
namespace FenteVel.Entities
{
    using System;

    public class AnonymizableBaseEntity : BaseEntity, IAnonymizableBaseEntity
    {
        public DateTime? AnonymizedDate { get; set; }

        public bool IsAnonymized { get; set; }
    }
}
