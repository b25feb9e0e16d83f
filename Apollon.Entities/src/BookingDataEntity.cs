/*
 * Flat record of one booking, identified by location, organisation, vehicle registration, booking
 * code and booking id. It holds planned and actual times, distances, revenue, eco-driving measures
 * and carpooling details. It has no behaviour and inherits its creation and update dates from
 * BaseEntity, so any rule on its values comes from the code that fills or reads it.
 */
namespace Apollon.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;

    public class BookingDataEntity : BaseEntity
    {
        public int LORMEVEXLocationId { get; set; }

        public Guid OrganisationId { get; set; }

        public int RegistrationId { get; set; }

        public string BookingCode { get; set; }

        public Guid BookingId { get; set; }

        /// <summary>
        /// Actual start and end are nullable, unlike TheoreticalStart and TheoreticalEnd, so a
        /// record can exist without actual times while its planned times are always set.
        /// </summary>
        public DateTime? Start { get; set; }

        public DateTime? End { get; set; }

        public DateTime TheoreticalStart { get; set; }

        public DateTime TheoreticalEnd { get; set; }

        public DateTime BookingCreationDate { get; set; }

        public bool Pro { get; set; }

        public bool Atypical { get; set; }

        public bool Connected { get; set; }

        public int UseTime { get; set; }

        /// <summary>
        /// The travelled distance is a double and the estimate an int, so comparing the two needs a
        /// numeric conversion.
        /// </summary>
        public double TravelledDistance { get; set; }

        public int EstimatedDistance { get; set; }

        public int LatenessDuration { get; set; }

        public int Anticipation { get; set; }

        public decimal Revenue { get; set; }

        public short Option { get; set; }

        public Guid SubscriberId { get; set; }

        public int? SubscriberLORMEVEXLocationId { get; set; }

        public Guid CreationPersonId { get; set; }

        public bool? NoShow { get; set; }

        public int Status { get; set; }

        /// <summary>
        /// Mode is a BookingType, so AttributeExtension can map it to a BookingTypeSubCat through
        /// the attribute on its enum member.
        /// </summary>
        public BookingType Mode { get; set; }

        public bool ContStaff { get; set; }

        /// <summary>
        /// Every eco-driving measure is nullable, so a missing value stays null instead of reading
        /// as zero in totals or averages.
        /// </summary>
        public int? EcoDrivingScore { get; set; }

        public int? EcoDrivingAcceleration { get; set; }

        public int? EcoDrivingBrake { get; set; }

        public int? EcoDrivingTurningRadius { get; set; }

        public int? EcoDrivingStop { get; set; }

        public int? EcoDrivingMove { get; set; }

        public int? PercentageOfUsedFuel { get; set; }

        /// <summary>
        /// Starts as an empty string, so a new instance holds empty text rather than null until it
        /// is assigned.
        /// </summary>
        public string Reason { get; set; } = string.Empty;
        public int? DestinationLocationId { get; set; }
        public bool IsCarpooling { get; set; }
        public int? CarpoolingDetourToleranceValue { get; set; }
        public bool HasConfirmedPassenger { get; set; }
        public DateTime? ReturnDate { get; set; }
        public DateTime? TheoreticalEndDateOutboundLocal { get; set; }
        public short CarSharingMode { get; set; }
        public int PassengerCountOutbound { get; set; }
        public int PassengerCountReturn { get; set; }
        public int? CancellationReason { get; set; }
        public Guid RateTypeId { get; set; }
        public WrongTravelledDistance WrongTravelledDistance { get; set; }
    }
}
