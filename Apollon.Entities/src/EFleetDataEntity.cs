/*
 * One vehicle message at a location, with its date, engine state, privacy mode, odometer reading
 * and optional position. It also holds fields that point to the previous log entry and that track
 * processing.
 */
namespace Apollon.Entities
{
    using System;

    public class EFleetDataEntity : BaseEntity
    {
        public int Id { get; set; }
        public int RegistrationId { get; set; }
        public int LormevexLocationId { get; set; }
        public Guid? PersonId { get; set; }
        public DateTime MessageDate { get; set; }
        /// <summary>
        /// Nullable beside the required MessageDate, so a second date is present only when one has
        /// been set.
        /// </summary>
        public DateTime? FixedMessageDate { get; set; }
        public bool AutomaticMessage { get; set; }
        public bool VehicleEngineState { get; set; }
        /// <summary>
        /// Latitude and longitude are nullable integers with their own GeolocDate, so a message can
        /// carry no position.
        /// </summary>
        public int? Latitude { get; set; }
        public int? Longitude { get; set; }
        public DateTime? GeolocDate { get; set; }
        public int VehicleKilometers { get; set; }
        public bool PrivacyModeEnabled { get; set; }
        public int? PreviousLogOffSet { get; set; }
        public DateTime? PreviousLogMessageDate { get; set; }
        public bool PreviousLogFixed { get; set; }
        public bool Processed { get; set; }
        public DateTime? ProcessDate { get; set; }
    }
}
