/*
 * Represents one passenger on a carpooling booking: the person or email taking part, trip type,
 * number of places, status, optional start and destination location ids, and an absence flag. The
 * entity constructor loads these from storage, a second constructor copies another Passenger, and
 * CreateEntity builds an entity from the current values. The name, picture, overlap warning,
 * Person and Location objects are plain properties. Neither the entity constructor nor
 * CreateEntity touches them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using FenteVel.BusinessObject.Resources.Carpooling;
using FenteVel.BusinessObject.Validation;
using FenteVel.Entities;
using LORMEVEX.BusinessObject;
using DaldeZo.Library.Notify;

namespace FenteVel.BusinessObject
{
    public class Passenger : BaseBusinessObject<PassengerEntity>
    {
        #region variables
        /// <summary>
        /// Backing fields for the notifying properties; the nullable ones may hold no value at all.
        /// </summary>
        private Guid bookingId;
        private string email;
        private string commentSubscriber;
        private TripType tripType;
        private int numberPlaces;
        private PassengerStatus status;
        private DateTime createdDate;
        private Guid? personId;
        private Guid? assistantPersonId;
        private int? startLocationId;
        private int? destinationLocationId;
        private bool isAbsent;
        #endregion

        #region Constructors
        public Passenger()
        {
            ValidationService = new PassengerValidation();
        }

        public Passenger(PassengerEntity entity)
            : base(entity)
        {
            ValidationService = new PassengerValidation();

            Id = entity.Id;
            BookingId = entity.BookingId;
            Email = entity.Email;
            TripType = entity.TripType;
            NumberPlaces = entity.NumberPlaces;
            Status = entity.Status;
            CreatedDate = entity.CreatedDate;
            PersonId = entity.PersonId;
            CommentSubscriber = entity.CommentSubscriber;
            AssistantPersonId = entity.AssistantPersonId;
            StartLocationId = entity.StartLocationId;
            DestinationLocationId = entity.DestinationLocationId;
            IsAbsent = entity.IsAbsent;
        }

        /// <summary>
        /// Builds a copy through the notifying setters without using an entity, so the base object
        /// comes from its default constructor and Id stays Guid.Empty. Display-only properties such
        /// as the names, Picture and Person are not copied.
        /// </summary>
        public Passenger(Passenger passenger)
        {
            ValidationService = new PassengerValidation();

            Email = passenger.Email;
            TripType = passenger.TripType;
            NumberPlaces = passenger.NumberPlaces;
            Status = passenger.Status;
            CreatedDate = passenger.CreatedDate;
            PersonId = passenger.PersonId;
            CommentSubscriber = passenger.CommentSubscriber;
            AssistantPersonId = passenger.AssistantPersonId;
            BookingId = passenger.BookingId;
            StartLocationId = passenger.StartLocationId;
            DestinationLocationId = passenger.DestinationLocationId;
            IsAbsent = passenger.IsAbsent;
        }
        #endregion

        #region Properties
        public Guid Id { get; set; }

        public Guid BookingId
        {
            get => bookingId;
            set => NotifyObjectExpression.Set(this, ref bookingId, value, nameof(BookingId));
        }

        /// <summary>
        /// Only a display name is attached; no attribute requires the value or checks its email
        /// format here.
        /// </summary>
        [Display(Name = "Email_Display", ResourceType = typeof(CarpoolingResource))]
        public string Email
        {
            get => email;
            set => NotifyObjectExpression.Set(this, ref email, value, nameof(Email));
        }

        [Display(Name = "TripType_Display", ResourceType = typeof(CarpoolingResource))]
        public TripType TripType
        {
            get => tripType;
            set => NotifyObjectExpression.Set(this, ref tripType, value, nameof(TripType));
        }

        /// <summary>
        /// No range attribute is applied, so the attributes alone place no limit on the count, zero
        /// or negative included.
        /// </summary>
        [Display(Name = "NumberPlaces_Display", ResourceType = typeof(CarpoolingResource))]
        public int NumberPlaces
        {
            get => numberPlaces;
            set => NotifyObjectExpression.Set(this, ref numberPlaces, value, nameof(NumberPlaces));
        }

        public PassengerStatus Status
        {
            get => status;
            set => NotifyObjectExpression.Set(this, ref status, value, nameof(Status));
        }

        public DateTime CreatedDate
        {
            get => createdDate;
            set => NotifyObjectExpression.Set(this, ref createdDate, value, nameof(CreatedDate));
        }

        public Guid? PersonId
        {
            get => personId;
            set => NotifyObjectExpression.Set(this, ref personId, value, nameof(PersonId));
        }

        /// <summary>
        /// Loaded object for PersonId; nothing in this class keeps the two in step.
        /// </summary>
        public Person Person { get; set; }

        [Display(Name = "CommentSubscriber_Display", ResourceType = typeof(CarpoolingResource))]
        public string CommentSubscriber
        {
            get => commentSubscriber;
            set => NotifyObjectExpression.Set(this, ref commentSubscriber, value, nameof(CommentSubscriber));
        }

        public Guid? AssistantPersonId
        {
            get => assistantPersonId;
            set => NotifyObjectExpression.Set(this, ref assistantPersonId, value, nameof(AssistantPersonId));
        }
        /// <summary>
        /// These display values and WarningDateOverlap are filled by callers; they have no change
        /// notification and are not part of the entity.
        /// </summary>
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public byte[] Picture { get; set; }
        public bool WarningDateOverlap { get; set; }

        public int? StartLocationId
        {
            get => startLocationId;
            set => NotifyObjectExpression.Set(this, ref startLocationId, value, nameof(StartLocationId));
        }

        public int? DestinationLocationId
        {
            get => destinationLocationId;
            set => NotifyObjectExpression.Set(this, ref destinationLocationId, value, nameof(DestinationLocationId));
        }

        public bool IsAbsent
        {
            get => isAbsent;
            set => NotifyObjectExpression.Set(this, ref isAbsent, value, nameof(IsAbsent));
        }

        /// <summary>
        /// Like Person, these objects are not tied to StartLocationId or DestinationLocationId by
        /// any code in this class.
        /// </summary>
        public Location StartLocation { get; set; }
        public Location DestinationLocation { get; set; }
        #endregion

        #region methods
        /// <summary>
        /// Values are read through the public properties. Person, the Location objects and the
        /// display fields stay out of the entity, so only their ids are stored.
        /// </summary>
        public override PassengerEntity CreateEntity()
        {
            return new PassengerEntity
            {
                Id = Id,
                BookingId = BookingId,
                Email = Email,
                TripType = TripType,
                NumberPlaces = NumberPlaces,
                Status = Status,
                PersonId = PersonId,
                CommentSubscriber = CommentSubscriber,
                AssistantPersonId = AssistantPersonId,
                StartLocationId = StartLocationId,
                DestinationLocationId = DestinationLocationId
            };
        }
        #endregion
    }
}
