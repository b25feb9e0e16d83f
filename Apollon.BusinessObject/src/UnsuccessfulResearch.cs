/*
 * Holds the criteria of one vehicle search that returned nothing, as a business object over
 * UnsuccessfulResearchEntity, and converts it in both directions. The entity constructor copies
 * every entity member through the property setters. CreateEntity builds a fresh entity from the
 * current properties plus the inherited CreatedDate and UpdatedDate. Each property keeps its value
 * in a private field and routes writes through NotifyObjectExpression.Set with its own name, so
 * that field is the one store both conversions read and write. Both constructors attach a new
 * UnsuccessfulResearchValidation as ValidationService.
 */
using System;
using Apollon.BusinessObject.Validation;
using Apollon.Entities;
using DaldeZo.Library.Notify;

namespace Apollon.BusinessObject
{
    /// <summary>
    /// A vehicle search that found nothing, with its criteria; sent to statistics by AddUnsuccessfulResearch.
    /// </summary>
    public class UnsuccessfulResearch : BaseBusinessObject<UnsuccessfulResearchEntity>
    {
        #region properties
        /// <summary>
        /// Each setter below passes its backing field by ref, the new value and the nameof of its
        /// property. A property added later needs the same pattern with a matching name, plus an
        /// entry in both the entity constructor and CreateEntity, or its value is lost on a round
        /// trip.
        /// </summary>
        private int id;
        public int Id { get => id; set => NotifyObjectExpression.Set(this, ref id, value, nameof(Id)); }

        private int lormevexLocationId;
        public int LormevexLocationId { get => lormevexLocationId; set => NotifyObjectExpression.Set(this, ref lormevexLocationId, value, nameof(LormevexLocationId)); }

        /// <summary>
        /// Start and End are kept apart from StartDateUniversal and EndDateUniversal, and nothing
        /// in this class derives one pair from the other, so callers must set both pairs
        /// themselves.
        /// </summary>
        private DateTime start;
        public DateTime Start { get => start; set => NotifyObjectExpression.Set(this, ref start, value, nameof(Start)); }

        private DateTime end;
        public DateTime End { get => end; set => NotifyObjectExpression.Set(this, ref end, value, nameof(End)); }

        private Guid contractId;
        public Guid ContractId { get => contractId; set => NotifyObjectExpression.Set(this, ref contractId, value, nameof(ContractId)); }

        private Guid personId;
        public Guid PersonId { get => personId; set => NotifyObjectExpression.Set(this, ref personId, value, nameof(PersonId)); }

        private bool pro;
        public bool Pro { get => pro; set => NotifyObjectExpression.Set(this, ref pro, value, nameof(Pro)); }

        /// <summary>
        /// Nullable members such as VehicleType, RateCategory and Seats pass null through both
        /// conversions unchanged, so an absent criterion stays distinct from 0 or Guid.Empty.
        /// </summary>
        private short? vehicleType;
        public short? VehicleType { get => vehicleType; set => NotifyObjectExpression.Set(this, ref vehicleType, value, nameof(VehicleType)); }

        private Guid? rateCategory;
        public Guid? RateCategory { get => rateCategory; set => NotifyObjectExpression.Set(this, ref rateCategory, value, nameof(RateCategory)); }

        private Guid rateType;
        public Guid RateType { get => rateType; set => NotifyObjectExpression.Set(this, ref rateType, value, nameof(RateType)); }

        private int? estimatedKilometers;
        public int? EstimatedKilometers { get => estimatedKilometers; set => NotifyObjectExpression.Set(this, ref estimatedKilometers, value, nameof(EstimatedKilometers)); }

        private int? trunkCapacity;
        public int? TrunkCapacity { get => trunkCapacity; set => NotifyObjectExpression.Set(this, ref trunkCapacity, value, nameof(TrunkCapacity)); }

        private int? destinationLocation;
        public int? DestinationLocation { get => destinationLocation; set => NotifyObjectExpression.Set(this, ref destinationLocation, value, nameof(DestinationLocation)); }

        private bool isCarpooling;
        public bool IsCarpooling { get => isCarpooling; set => NotifyObjectExpression.Set(this, ref isCarpooling, value, nameof(IsCarpooling)); }

        private DateTime? returnDate;
        public DateTime? ReturnDate { get => returnDate; set => NotifyObjectExpression.Set(this, ref returnDate, value, nameof(ReturnDate)); }

        private byte? seats;
        public byte? Seats { get => seats; set => NotifyObjectExpression.Set(this, ref seats, value, nameof(Seats)); }

        private BookingType mode;
        public BookingType Mode { get => mode; set => NotifyObjectExpression.Set(this, ref mode, value, nameof(Mode)); }

        private DateTime histDate;
        public DateTime HistDate { get => histDate; set => NotifyObjectExpression.Set(this, ref histDate, value, nameof(HistDate)); }

        private int? similarResearch;
        public int? SimilarResearch { get => similarResearch; set => NotifyObjectExpression.Set(this, ref similarResearch, value, nameof(SimilarResearch)); }

        private DateTime startDateUniversal;
        public DateTime StartDateUniversal { get => startDateUniversal; set => NotifyObjectExpression.Set(this, ref startDateUniversal, value, nameof(StartDateUniversal)); }

        private DateTime endDateUniversal;
        public DateTime EndDateUniversal { get => endDateUniversal; set => NotifyObjectExpression.Set(this, ref endDateUniversal, value, nameof(EndDateUniversal)); }
        #endregion

        #region constructor

        /// <summary>
        /// Leaves every field at its default (0, Guid.Empty, false, DateTime.MinValue or null) and
        /// only sets up validation.
        /// </summary>
        public UnsuccessfulResearch() { ValidationService = new UnsuccessfulResearchValidation(); }

        /// <summary>
        /// Runs the base constructor with the entity first, then sets ValidationService, then
        /// copies each member. Because the copies go through the setters,
        /// NotifyObjectExpression.Set is called once per property during construction. This body
        /// does not check entity for null, so reading entity.Id throws if it is null.
        /// </summary>
        public UnsuccessfulResearch(UnsuccessfulResearchEntity entity) : base(entity)
        {
            ValidationService = new UnsuccessfulResearchValidation();

            Id = entity.Id;
            LormevexLocationId = entity.LormevexLocationId;
            Start = entity.Start;
            End = entity.End;
            ContractId = entity.ContractId;
            PersonId = entity.PersonId;
            Pro = entity.Pro;
            VehicleType = entity.VehicleType;
            RateCategory = entity.RateCategory;
            RateType = entity.RateType;
            EstimatedKilometers = entity.EstimatedKilometers;
            TrunkCapacity = entity.TrunkCapacity;
            DestinationLocation = entity.DestinationLocation;
            IsCarpooling = entity.IsCarpooling;
            ReturnDate = entity.ReturnDate;
            Seats = entity.Seats;
            Mode = entity.Mode;
            HistDate = entity.HistDate;
            SimilarResearch = entity.SimilarResearch;
            StartDateUniversal = entity.StartDateUniversal;
            EndDateUniversal = entity.EndDateUniversal;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Builds a new entity on every call rather than updating an existing one, so edits made to
        /// the returned entity never flow back into this object. CreatedDate and UpdatedDate come
        /// from the base members, not from any property declared in this class.
        /// </summary>
        public override UnsuccessfulResearchEntity CreateEntity()
        {
            return new UnsuccessfulResearchEntity
            {
                Id = Id,
                LormevexLocationId = LormevexLocationId,
                Start = Start,
                End = End,
                ContractId = ContractId,
                PersonId = PersonId,
                Pro = Pro,
                VehicleType = VehicleType,
                RateCategory = RateCategory,
                RateType = RateType,
                EstimatedKilometers = EstimatedKilometers,
                TrunkCapacity = TrunkCapacity,
                DestinationLocation = DestinationLocation,
                IsCarpooling = IsCarpooling,
                ReturnDate = ReturnDate,
                Seats = Seats,
                Mode = Mode,
                HistDate = HistDate,
                SimilarResearch = SimilarResearch,
                StartDateUniversal = StartDateUniversal,
                EndDateUniversal = EndDateUniversal,
                CreatedDate = CreatedDate,
                UpdatedDate = UpdatedDate
            };
        }

        #endregion
    }
}
