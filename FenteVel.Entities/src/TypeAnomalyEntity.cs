using System;
using Wheeler.Entities;

namespace FenteVel.Entities
{
    /// <summary>
    /// Anomaly type for a vehicle model type, with an optional image in place of the obsolete short
    /// name.
    /// </summary>
    public class TypeAnomalyEntity : BaseEntity
    {
        public Guid Id { get; set; }
        public bool Active { get; set; }

        public VehicleModelType VehicleModelType { get; set; }

        public TypeAnomalyLocalization TypeAnomalyLocalization { get; set; }

        public bool IsEditable { get; set; }

        /// <summary>
        /// Nullable; null means no image is linked.
        /// </summary>
        public TypeAnomalyImage? TypeAnomalyImage { get; set; }

        /// <summary>
        /// Not used anymore, use TypeAnomalyImage instead, we do not want to stock picture name inside TypeAnomalies
        /// </summary>
        [Obsolete("Not used anymore, use TypeAnomalyImage instead, we do not want to stock picture name inside TypeAnomalies")]
        public string AnomalyShortName { get; set; }
    }
}
