/*
 * Search request at a location with requested times, contract, person, professional flag, and
 * optional vehicle, rate, distance, trunk, destination, return date and seat filters.
 */
namespace Apollon.Entities
{
    using System;

    public class UnsuccessfulResearchEntity : BaseEntity
    {
        public int Id { get; set; }

        public int LormevexLocationId { get; set; }

        /// <summary>
        /// Start and End sit beside StartDateUniversal and EndDateUniversal, so each request keeps
        /// two separate pairs of times.
        /// </summary>
        public DateTime Start { get; set; }

        public DateTime End { get; set; }

        public Guid ContractId { get; set; }

        public Guid PersonId { get; set; }

        public bool Pro { get; set; }

        public short? VehicleType { get; set; }

        public Guid? RateCategory { get; set; }

        public Guid RateType { get; set; }

        public int? EstimatedKilometers { get; set; }

        public int? TrunkCapacity { get; set; }

        public int? DestinationLocation { get; set; }

        public bool IsCarpooling { get; set; }

        public DateTime? ReturnDate { get; set; }

        public byte? Seats { get; set; }

        /// <summary>
        /// Mode is a BookingType, so the AttributeExtension subcategory helpers apply to it as they
        /// do to bookings.
        /// </summary>
        public BookingType Mode { get; set; }

        public DateTime HistDate { get; set; }

        public int? SimilarResearch { get; set; }

        public DateTime StartDateUniversal { get; set; }

        public DateTime EndDateUniversal { get; set; }
    }
}
