using NetTopologySuite.Geometries;
using System;

namespace FenteVel.Entities
{
    /// <summary>
    /// Geolocation
    /// </summary>
    public class GeolocationEntity : BaseEntity
    {
        /// <summary>
        ///  Unique identifier
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Position
        /// </summary>
        public Point Position { get; set; }

        /// <summary>
        /// Date
        /// </summary>
        public DateTimeOffset Date { get; set; }

        /// <summary>
        ///  Vehicle unique identifier
        /// </summary>
        public Guid VehicleId { get; set; }

        /// <summary>
        ///  Booking unique identifier
        /// </summary>
        public Guid? BookingId { get; set; }

        /// <summary>
        /// Vehicle linked to the entity
        /// </summary>
        public VehicleEntity Vehicle { get; set; }

        /// <summary>
        /// Booking linked to the entity
        /// </summary>
        public BookingEntity Booking { get; set; }
    }
}
