/*
 * Holds one booking: code, type and status, planned and effective times in local and universal
 * form, prices, distances, energy levels, comments and flags. It also links to the person,
 * vehicle, parking, contract, rate and other records. Each planned time pairs a required
 * theoretical value with a nullable pending one, and read-only Expected properties return the
 * pending value when present. Every length passes through a culture unit conversion when set.
 */
namespace FenteVel.Entities
{
    using System;
    using TalraLor.BusinessObject;
    using DaldeZo.Library.QuantityUnits;
    using DaldeZo.Library.QuantityUnits.Attributes.Default;
    using UnitsNet;

    public class BookingEntity : BaseEntity
    {
        /// <summary>
        /// Backing fields for the three lengths; only the property setters write them, always after
        /// conversion.
        /// </summary>
        private Length estimatedDistance;

        private Length? startDistance;

        private Length? endDistance;

        public Guid Id { get; set; }

        public string Code { get; set; }

        public BookingType Type { get; set; }

        public BookingStatus Status { get; set; }

        public DateTime? AwaitSendingDate { get; set; }

        [CultureUnitSystemLengthDefaultAttribute]
        public Length EstimatedDistance
        {
            get => this.estimatedDistance;
            // ToCurrentCultureUnitSystem receives the property name along with the value, and its
            // result, not the value passed in, is what gets stored.
            set => this.estimatedDistance = this.ToCurrentCultureUnitSystem(nameof(this.EstimatedDistance), value);
        }

        public VehicleTrunkCapacity? VehicleTrunkCapacity { get; set; }

        public byte? VehicleSeats { get; set; }

        /// <summary>
        /// Theoretical prices are required decimals, while Price, PriceKilometer and PriceHour stay
        /// null until something sets them.
        /// </summary>
        public decimal TheoreticalPrice { get; set; }

        public decimal TheoreticalPriceKilometer { get; set; }

        public decimal TheoreticalPriceHour { get; set; }

        public decimal? Price { get; set; }

        public decimal? PriceKilometer { get; set; }

        public decimal? PriceHour { get; set; }

        public DateTime TheoreticalStartDateLocal { get; set; }

        public DateTime? PendingTheoreticalStartDateLocal { get; set; }

        /// <summary>
        /// Pending wins over theoretical: with theoretical T and pending null this yields T; once
        /// pending is set to P it yields P, and clearing pending to null returns T again.
        /// </summary>
        public DateTime ExpectedTheoreticalStartDateLocal =>
            this.PendingTheoreticalStartDateLocal ?? this.TheoreticalStartDateLocal;

        public DateTime TheoreticalStartDateUniversal { get; set; }

        public DateTime? PendingTheoreticalStartDateUniversal { get; set; }

        /// <summary>
        /// Same pending-over-theoretical rule for the universal start.
        /// </summary>
        public DateTime ExpectedTheoreticalStartDateUniversal =>
            this.PendingTheoreticalStartDateUniversal ?? this.TheoreticalStartDateUniversal;

        public DateTime TheoreticalEndDateLocal { get; set; }

        public DateTime? PendingTheoreticalEndDateLocal { get; set; }

        /// <summary>
        /// Same rule for the local end.
        /// </summary>
        public DateTime ExpectedTheoreticalEndDateLocal =>
            this.PendingTheoreticalEndDateLocal ?? this.TheoreticalEndDateLocal;

        public DateTime TheoreticalEndDateUniversal { get; set; }

        public DateTime? PendingTheoreticalEndDateUniversal { get; set; }

        /// <summary>
        /// Same rule for the universal end.
        /// </summary>
        public DateTime ExpectedTheoreticalEndDateUniversal =>
            this.PendingTheoreticalEndDateUniversal ?? this.TheoreticalEndDateUniversal;

        /// <summary>
        /// Effective times are nullable and have no Expected fallback, so they read null until set.
        /// </summary>
        public DateTime? EffectiveStartDateLocal { get; set; }

        public DateTime? EffectiveStartDateUniversal { get; set; }

        public DateTime? EffectiveEndDateLocal { get; set; }

        public DateTime? EffectiveEndDateUniversal { get; set; }

        public string ActivityCenter { get; set; }

        public string ActivityCenterComplement { get; set; }

        public short? StartTimeout { get; set; }

        public short? EndTimeout { get; set; }

        /// <summary>
        /// ToleranceDelay is always present, while the start and end timeouts above may be null.
        /// </summary>
        public short ToleranceDelay { get; set; }

        public bool GeofencingEnabled { get; set; }

        public bool EcoDrivingEnabled { get; set; }

        [CultureUnitSystemLengthDefaultAttribute]
        public Length? StartDistance
        {
            get => this.startDistance;
            // A null length is stored as null without calling the conversion; only an actual value
            // is converted.
            set => this.startDistance = value.HasValue ? (Length?)this.ToCurrentCultureUnitSystem(nameof(this.StartDistance), value.Value) : null;
        }

        [CultureUnitSystemLengthDefaultAttribute]
        public Length? EndDistance
        {
            get => this.endDistance;
            // Same null handling as StartDistance.
            set => this.endDistance = value.HasValue ? (Length?)this.ToCurrentCultureUnitSystem(nameof(this.EndDistance), value.Value) : null;
        }

        public bool NotStart { get; set; }

        public bool HousingForceStop { get; set; }

        public string CommentManager { get; set; }

        public string CommentSubscriber { get; set; }

        public short? StartEnergyPercentageLeft { get; set; }

        public short? EndEnergyPercentageLeft { get; set; }

        /// <summary>
        /// Stored as given; nothing here derives it from the start and end percentages.
        /// </summary>
        public short? EnergyPercentageUsed { get; set; }

        public short ReminderTime { get; set; }

        public bool PaymentByDebitCard { get; set; }

        public string Reason { get; set; }

        /// <summary>
        /// Reuses the ReassignmentReason enum and is null when no reason is set.
        /// </summary>
        public ReassignmentReason? CancellationReason { get; set; }

        public DateTime? FirstAPC { get; set; }

        public DateTime? LastAPC { get; set; }

        public string AttachmentCenter { get; set; }

        /// <summary>
        /// Required links use plain Guid keys and optional ones use Guid?, each placed next to its
        /// navigation property.
        /// </summary>
        public Guid PersonId { get; set; }

        public PersonEntity Person { get; set; }

        public Guid VehicleId { get; set; }

        public VehicleEntity Vehicle { get; set; }

        public Guid ParkingId { get; set; }

        public ParkingEntity Parking { get; set; }

        public Guid ContractId { get; set; }

        public ContractEntity Contract { get; set; }

        public Guid RateTypeId { get; set; }

        public RateTypeEntity RateType { get; set; }

        /// <summary>
        /// Has no key property here; the link is held by BookingId on EcoDrivingScoreEntity.
        /// </summary>
        public EcoDrivingScoreEntity EcoDrivingScore { get; set; }

        public Guid? MaintenanceCategoryId { get; set; }

        public MaintenanceCategoryEntity MaintenanceCategory { get; set; }

        public Guid? ReassignedBookingId { get; set; }

        /// <summary>
        /// Self-reference to another BookingEntity through the nullable ReassignedBookingId.
        /// </summary>
        public BookingEntity ReassignedBooking { get; set; }

        public Guid? RateCategoryId { get; set; }

        public RateCategoryEntity RateCategory { get; set; }

        public bool IsAtypical { get; set; }

        public bool IsManagerValidationRequired { get; set; }

        public bool IsCarpooling { get; set; }

        public VehicleCarSharingModeEnum CarSharingMode { get; set; }

        public string PinCode { get; set; }

        public bool ToInvoice { get; set; }

        public bool IsSimulated { get; set; }

        public Guid? RecurrenceId { get; set; }

        public RecurrenceEntity Recurrence { get; set; }

        public Guid? RateId { get; set; }

        public RateEntity Rate { get; set; }

        public CarpoolingDetourTolerance? CarpoolingDetourTolerance { get; set; }

        public int? TheoreticalTravelTime { get; set; }

        public UpdateWorkflowEnum? WaitingForUpdate { get; set; }

        public bool IsConnected { get; set; }
    }
}
