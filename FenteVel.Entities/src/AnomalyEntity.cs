/*
 * Records one anomaly on a vehicle: its state, where on the vehicle it sits, a comment and whether
 * it blocks. It is linked to a required type and vehicle.
 */
using System;

namespace FenteVel.Entities
{
    public class AnomalyEntity : BaseEntity
    {
        public Guid Id { get; set; }
        public AnomalyState State { get; set; }
        public AnomalyLocalization Localization { get; set; }
        public string Comment { get; set; }
        public bool IsBlocking { get; set; }

        public Guid TypeAnomalyId { get; set; }
        public TypeAnomalyEntity TypeAnomaly { get; set; }
        public Guid VehicleId { get; set; }
        public VehicleEntity Vehicle { get; set; }
        /// <summary>
        /// Nullable, so an anomaly can exist with no person or inventory attached and no treated
        /// date.
        /// </summary>
        public Guid? PersonId { get; set; }
        public PersonEntity Person { get; set; }
        public Guid? InventoryId { get; set; }
        public InventoryEntity Inventory { get; set; }
        public DateTime? TreatedDate { get; set; }
    }
}
