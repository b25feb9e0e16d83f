using EBIS.Entities;
using System;
using System.Collections.Generic;

namespace EBIS.BusinessObject
{
    /// <summary>
    /// Work done by a technician on a vehicle, as read from e-BIS.
    /// </summary>
    public class Intervention
    {
        public string Code { get; set; }

        public InterventionType Type { get; set; }

        public InterventionStatus Status { get; set; }

        public DateTime? StartDate { get; set; }

        /// <summary>
        /// Technician in charge; null when nobody is assigned.
        /// </summary>
        public InterventionPerson Person { get; set; }

        public InterventionLocation Location { get; set; }

        /// <summary>
        /// Vehicle on which the work is done (the replacing one for vehicle changes).
        /// </summary>
        public InterventionVehicle NewVehicle { get; set; }

        /// <summary>
        /// Replaced vehicle; set only for vehicle-change types.
        /// </summary>
        public InterventionVehicle OldVehicle { get; set; }

        public List<InterventionMaterial> InterventionMaterials { get; set; }
    }
}
