using System;

namespace FenteVel.Entities
{
    /// <summary>
    /// Fault code
    /// </summary>
    public class FaultCodeEntity : BaseEntity
    {
        /// <summary>
        /// Unique identifier
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Code
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// Is treated
        /// </summary>
        public bool IsTreated { get; set; }

        /// <summary>
        /// Vehicle unique identifier
        /// </summary>
        public Guid VehicleId { get; set; }

        /// <summary>
        /// Vehicle linked to the entity
        /// </summary>
        public VehicleEntity Vehicle { get; set; }
    }
}
