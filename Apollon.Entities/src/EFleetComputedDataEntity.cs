/*
 * Computed trip for a vehicle registration at a location, with its departure date, distance,
 * duration, average speed, break before the trip and a Processed flag.
 */
namespace Apollon.Entities
{
    using System;

    public class EFleetComputedDataEntity : BaseEntity
    {
        public int RegistrationId { get; set; }
        public int LormevexLocationId { get; set; }
        public DateTime DepartureDate { get; set; }
        public int TraveledDistance { get; set; }
        public int TravelDuration { get; set; }
        public int AverageSpeed { get; set; }
        public int BreakDurationBeforeTravel { get; set; }
        /// <summary>
        /// Coordinates are nullable integers, so a trip can lack a position at either its departure
        /// or its arrival.
        /// </summary>
        public int? DepartureLatitude { get; set; }
        public int? DepartureLongitude { get; set; }
        public int? ArrivalLatitude { get; set; }
        public int? ArrivalLongitude { get; set; }
        public bool Processed { get; set; }
    }
}
