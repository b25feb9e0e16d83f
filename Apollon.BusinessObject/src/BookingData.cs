/*
 * Maps a booking record between its BookingDataEntity form and an object with settable properties.
 * The entity constructor copies every entity value in through the property setters. CreateEntity
 * copies every value back out into a new entity, together with the base class's CreatedDate and
 * UpdatedDate. Both constructors attach a BookingDataValidation as the validation service. Each
 * property reads its private backing field directly and writes it through this.Set.
 */
using Apollon.BusinessObject.Validation;
using Apollon.Entities;
using DaldeZo.Library.Notify;
using System;

namespace Apollon.BusinessObject
{
    /// <summary>
    /// Adding a booking value means touching four places in step: the backing field, the property,
    /// the copy in the entity constructor and the initializer in CreateEntity. Missing either copy
    /// drops the value in that direction without any error.
    /// </summary>
    public class BookingData : BaseBusinessObject<BookingDataEntity>
    {
        /// <summary>
        /// Backing fields for the 47 properties below, one per property and in the same order; in
        /// this class they are only written through the property setters via ref, never assigned
        /// directly.
        /// </summary>
        private int lormeVexLocationId;
        private Guid organisationId;
        private int registrationId;
        private string bookingCode;
        private Guid bookingId;
        /// <summary>
        /// Start and End are nullable while TheoreticalStart and TheoreticalEnd are not, so an
        /// object can hold theoretical times with no actual times; code reading Start or End must
        /// handle null.
        /// </summary>
        private DateTime? start;
        private DateTime? end;
        private DateTime theoreticalStart;
        private DateTime theoreticalEnd;
        private DateTime bookingCreationDate;
        private bool pro;
        private bool atypical;
        private string reason;
        private bool connected;
        private int useTime;
        private double travelledDistance;
        private int estimatedDistance;
        private int latenessDuration;
        private int anticipation;
        private decimal revenue;
        private short option;
        private Guid subscriberId;
        private int? subscriberLORMEVEXLocationId;
        private Guid creationPersonId;
        /// <summary>
        /// NoShow is a nullable bool, so it has three states: true, false, or null when no value
        /// was given.
        /// </summary>
        private bool? noShow;
        private int status;
        private BookingType mode;
        private bool contStaff;
        private int? ecoDrivingScore;
        private int? ecoDrivingAcceleration;
        private int? ecoDrivingBrake;
        private int? ecoDrivingTurningRadius;
        private int? ecoDrivingStop;
        private int? ecoDrivingMove;
        private int? percentageOfUsedFuel;
        private int? destinationLocationId;
        private bool isCarpooling;
        private int? carpoolingDetourToleranceValue;
        private bool hasConfirmedPassenger;
        private DateTime? returnDate;
        private DateTime? theoreticalEndDateOutboundLocal;
        private short carSharingMode;
        private int passengerCountOutbound;
        private int passengerCountReturn;
        private int? cancellationReason;
        private Guid rateTypeId;
        private WrongTravelledDistance wrongTravelledDistance;

        /// <summary>
        /// Only sets up validation; every other value stays at its type default, for example
        /// CreatedDate at DateTime.MinValue, UpdatedDate null, Start null and Revenue zero, and
        /// CreateEntity on such an object passes those defaults on.
        /// </summary>
        public BookingData()
        {
            ValidationService = new BookingDataValidation();
        }

        /// <summary>
        /// The base constructor runs first and copies CreatedDate and UpdatedDate; because it reads
        /// entity before this body starts, a null entity throws NullReferenceException there.
        /// </summary>
        public BookingData(BookingDataEntity entity) : base(entity)
        {
            // Assigned in both constructors because the base class never sets it, so an object
            // built either way has a BookingDataValidation attached.
            ValidationService = new BookingDataValidation();

            // Values are assigned through the properties rather than the fields, so each one
            // passes through Set exactly as a later edit would; the order follows the field
            // declarations, which makes a missing line easy to spot against the field list and
            // CreateEntity.
            LORMEVEXLocationId = entity.LORMEVEXLocationId;
            OrganisationId = entity.OrganisationId;
            RegistrationId = entity.RegistrationId;
            BookingCode = entity.BookingCode;
            BookingId = entity.BookingId;
            Start = entity.Start;
            End = entity.End;
            TheoreticalStart = entity.TheoreticalStart;
            TheoreticalEnd = entity.TheoreticalEnd;
            BookingCreationDate = entity.BookingCreationDate;
            Pro = entity.Pro;
            Atypical = entity.Atypical;
            Reason = entity.Reason;
            Connected = entity.Connected;
            UseTime = entity.UseTime;
            TravelledDistance = entity.TravelledDistance;
            EstimatedDistance = entity.EstimatedDistance;
            LatenessDuration = entity.LatenessDuration;
            Anticipation = entity.Anticipation;
            Revenue = entity.Revenue;
            Option = entity.Option;
            SubscriberId = entity.SubscriberId;
            SubscriberLORMEVEXLocationId = entity.SubscriberLORMEVEXLocationId;
            CreationPersonId = entity.CreationPersonId;
            NoShow = entity.NoShow;
            Status = entity.Status;
            Mode = entity.Mode;
            ContStaff = entity.ContStaff;
            EcoDrivingScore = entity.EcoDrivingScore;
            EcoDrivingAcceleration = entity.EcoDrivingAcceleration;
            EcoDrivingBrake = entity.EcoDrivingBrake;
            EcoDrivingTurningRadius = entity.EcoDrivingTurningRadius;
            EcoDrivingStop = entity.EcoDrivingStop;
            EcoDrivingMove = entity.EcoDrivingMove;
            PercentageOfUsedFuel = entity.PercentageOfUsedFuel;
            DestinationLocationId = entity.DestinationLocationId;
            IsCarpooling = entity.IsCarpooling;
            CarpoolingDetourToleranceValue = entity.CarpoolingDetourToleranceValue;
            HasConfirmedPassenger = entity.HasConfirmedPassenger;
            ReturnDate = entity.ReturnDate;
            TheoreticalEndDateOutboundLocal = entity.TheoreticalEndDateOutboundLocal;
            CarSharingMode = entity.CarSharingMode;
            PassengerCountOutbound = entity.PassengerCountOutbound;
            PassengerCountReturn = entity.PassengerCountReturn;
            CancellationReason = entity.CancellationReason;
            RateTypeId = entity.RateTypeId;
            WrongTravelledDistance = entity.WrongTravelledDistance;
        }

        /// <summary>
        /// Every property follows the same pattern, a direct read and a write through this.Set with
        /// a ref to its own field; nothing else in the class touches the fields, so any behaviour
        /// tied to assignment comes from Set alone.
        /// </summary>
        public int LORMEVEXLocationId { get => lormeVexLocationId; set => this.Set(ref lormeVexLocationId, value); }
        public Guid OrganisationId { get => organisationId; set => this.Set(ref organisationId, value); }
        public int RegistrationId { get => registrationId; set => this.Set(ref registrationId, value); }
        public string BookingCode { get => bookingCode; set => this.Set(ref bookingCode, value); }
        public Guid BookingId { get => bookingId; set => this.Set(ref bookingId, value); }
        public DateTime? Start { get => start; set => this.Set(ref start, value); }
        public DateTime? End { get => end; set => this.Set(ref end, value); }
        public DateTime TheoreticalStart { get => theoreticalStart; set => this.Set(ref theoreticalStart, value); }
        public DateTime TheoreticalEnd { get => theoreticalEnd; set => this.Set(ref theoreticalEnd, value); }
        public DateTime BookingCreationDate { get => bookingCreationDate; set => this.Set(ref bookingCreationDate, value); }
        public bool Pro { get => pro; set => this.Set(ref pro, value); }
        public bool Atypical { get => atypical; set => this.Set(ref atypical, value); }
        public string Reason { get => reason; set => this.Set(ref reason, value); }
        public bool Connected { get => connected; set => this.Set(ref connected, value); }
        public int UseTime { get => useTime; set => this.Set(ref useTime, value); }
        /// <summary>
        /// TravelledDistance is a double while EstimatedDistance is an int, so comparing or
        /// subtracting them mixes a fractional and a whole-number value.
        /// </summary>
        public double TravelledDistance { get => travelledDistance; set => this.Set(ref travelledDistance, value); }
        public int EstimatedDistance { get => estimatedDistance; set => this.Set(ref estimatedDistance, value); }
        public int LatenessDuration { get => latenessDuration; set => this.Set(ref latenessDuration, value); }
        public int Anticipation { get => anticipation; set => this.Set(ref anticipation, value); }
        public decimal Revenue { get => revenue; set => this.Set(ref revenue, value); }
        public short Option { get => option; set => this.Set(ref option, value); }
        public Guid SubscriberId { get => subscriberId; set => this.Set(ref subscriberId, value); }
        public int? SubscriberLORMEVEXLocationId { get => subscriberLORMEVEXLocationId; set => this.Set(ref subscriberLORMEVEXLocationId, value); }
        public Guid CreationPersonId { get => creationPersonId; set => this.Set(ref creationPersonId, value); }
        public bool? NoShow { get => noShow; set => this.Set(ref noShow, value); }
        public int Status { get => status; set => this.Set(ref status, value); }
        public BookingType Mode { get => mode; set => this.Set(ref mode, value); }
        public bool ContStaff { get => contStaff; set => this.Set(ref contStaff, value); }
        public int? EcoDrivingScore { get => ecoDrivingScore; set => this.Set(ref ecoDrivingScore, value); }
        public int? EcoDrivingAcceleration { get => ecoDrivingAcceleration; set => this.Set(ref ecoDrivingAcceleration, value); }
        public int? EcoDrivingBrake { get => ecoDrivingBrake; set => this.Set(ref ecoDrivingBrake, value); }
        public int? EcoDrivingTurningRadius { get => ecoDrivingTurningRadius; set => this.Set(ref ecoDrivingTurningRadius, value); }
        public int? EcoDrivingStop { get => ecoDrivingStop; set => this.Set(ref ecoDrivingStop, value); }
        public int? EcoDrivingMove { get => ecoDrivingMove; set => this.Set(ref ecoDrivingMove, value); }
        public int? PercentageOfUsedFuel { get => percentageOfUsedFuel; set => this.Set(ref percentageOfUsedFuel, value); }
        public int? DestinationLocationId { get => destinationLocationId; set => this.Set(ref destinationLocationId, value); }
        public bool IsCarpooling { get => isCarpooling; set => this.Set(ref isCarpooling, value); }
        public int? CarpoolingDetourToleranceValue { get => carpoolingDetourToleranceValue; set => this.Set(ref carpoolingDetourToleranceValue, value); }
        public bool HasConfirmedPassenger { get => hasConfirmedPassenger; set => this.Set(ref hasConfirmedPassenger, value); }
        public DateTime? ReturnDate { get => returnDate; set => this.Set(ref returnDate, value); }
        public DateTime? TheoreticalEndDateOutboundLocal { get => theoreticalEndDateOutboundLocal; set => this.Set(ref theoreticalEndDateOutboundLocal, value); }
        public short CarSharingMode { get => carSharingMode; set => this.Set(ref carSharingMode, value); }
        public int PassengerCountOutbound { get => passengerCountOutbound; set => this.Set(ref passengerCountOutbound, value); }
        public int PassengerCountReturn { get => passengerCountReturn; set => this.Set(ref passengerCountReturn, value); }
        public int? CancellationReason { get => cancellationReason; set => this.Set(ref cancellationReason, value); }
        public Guid RateTypeId { get => rateTypeId; set => this.Set(ref rateTypeId, value); }
        public WrongTravelledDistance WrongTravelledDistance { get => wrongTravelledDistance; set => this.Set(ref wrongTravelledDistance, value); }

        /// <summary>
        /// Each call allocates and returns a new BookingDataEntity, so two calls give two distinct
        /// instances filled from the current property values.
        /// </summary>
        public override BookingDataEntity CreateEntity()
        {
            // Unlike the entity constructor, this copy also carries CreatedDate and UpdatedDate,
            // which the base class reads in but has no method to write back; leaving them out here
            // would give the new entity whatever timestamps its own defaults are.
            return new BookingDataEntity()
            {
                LORMEVEXLocationId = LORMEVEXLocationId,
                OrganisationId = OrganisationId,
                RegistrationId = RegistrationId,
                BookingCode = BookingCode,
                BookingId = BookingId,
                Start = Start,
                End = End,
                TheoreticalStart = TheoreticalStart,
                TheoreticalEnd = TheoreticalEnd,
                BookingCreationDate = BookingCreationDate,
                Pro = Pro,
                Atypical = Atypical,
                Reason = Reason,
                Connected = Connected,
                UseTime = UseTime,
                TravelledDistance = TravelledDistance,
                EstimatedDistance = EstimatedDistance,
                LatenessDuration = LatenessDuration,
                Anticipation = Anticipation,
                Revenue = Revenue,
                Option = Option,
                SubscriberId = SubscriberId,
                SubscriberLORMEVEXLocationId = SubscriberLORMEVEXLocationId,
                CreationPersonId = CreationPersonId,
                NoShow = NoShow,
                Status = Status,
                Mode = Mode,
                ContStaff = ContStaff,
                EcoDrivingScore = EcoDrivingScore,
                EcoDrivingAcceleration = EcoDrivingAcceleration,
                EcoDrivingBrake = EcoDrivingBrake,
                EcoDrivingTurningRadius = EcoDrivingTurningRadius,
                EcoDrivingStop = EcoDrivingStop,
                EcoDrivingMove = EcoDrivingMove,
                PercentageOfUsedFuel = PercentageOfUsedFuel,
                DestinationLocationId = DestinationLocationId,
                IsCarpooling = IsCarpooling,
                CarpoolingDetourToleranceValue = CarpoolingDetourToleranceValue,
                HasConfirmedPassenger = HasConfirmedPassenger,
                ReturnDate = ReturnDate,
                TheoreticalEndDateOutboundLocal = TheoreticalEndDateOutboundLocal,
                CarSharingMode = CarSharingMode,
                PassengerCountOutbound = PassengerCountOutbound,
                PassengerCountReturn = PassengerCountReturn,
                CancellationReason = CancellationReason,
                RateTypeId = RateTypeId,
                WrongTravelledDistance = WrongTravelledDistance,
                CreatedDate = CreatedDate,
                UpdatedDate = UpdatedDate
            };
        }
    }
}
