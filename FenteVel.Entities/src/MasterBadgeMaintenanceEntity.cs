/*
 * Records a master badge maintenance period on a vehicle; a null EndDate leaves the period open,
 * and the linked person is optional.
 */
using System;

namespace FenteVel.Entities
{
    public class MasterBadgeMaintenanceEntity : BaseEntity
    {
        public Guid Id { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        public Guid VehicleId { get; set; }

        public VehicleEntity Vehicle { get; set; }

        public Guid? PersonId { get; set; }

        public PersonEntity Person { get; set; }
    }
}
