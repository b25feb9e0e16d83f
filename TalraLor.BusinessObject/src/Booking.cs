namespace TalraLor.BusinessObject
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using TalraLor.BusinessObject.Resources.Booking;
    using TalraLor.BusinessObject.Resources.Housing;
    using TalraLor.BusinessObject.Validation;
    using TalraLor.Entities;
    using DaldeZo.Library.DateFormat;
    using DaldeZo.Library.Notify;

    /// <summary>
    /// Booking business object.
    /// </summary>
    public class Booking : BaseBusinessObject<BookingEntity>
    {
        private DateTime startDate;
        private short? startTimeout;
        private short? stopTimeout;
        private DateTime endDate;
        private string bookingCode;
        private BookingEntityStatusEnum status;
        private BookingEntitySource? source;
        private string bluetoothIdentifier;
        private string externalId;
        private short pantheonCustomerId;
        private int? housingId;
        private Housing housing;
        private Guid? personId;
        private bool isAcknowledged;
        private HousingTypeEntityEnum? housingTypeProxy;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public Booking()
        {
            // Every constructor chains here, so each Booking carries a BookingValidation instance.
            this.ValidationService = new BookingValidation();
        }

        /// <summary>
        /// Main constructor.
        /// </summary>
        /// <param name="bookingCode">The booking code.</param>
        /// <param name="status">The booking status.</param>
        /// <param name="startDate">The booking start date.</param>
        /// <param name="endDate">The booking end date.</param>
        /// <param name="pantheonCustomerId">The client of the booking.</param>
        /// <param name="housing">The housing associated to the booking.</param>
        public Booking(string bookingCode, BookingEntityStatusEnum status, DateTime startDate, DateTime endDate, short pantheonCustomerId, Housing housing)
            : this()
        {
            this.BookingCode = bookingCode;
            this.Status = status;
            this.StartDate = startDate;
            this.EndDate = endDate;
            this.PantheonCustomerId = pantheonCustomerId;
            // Setting Housing also records its Id in housingId, which CreateEntity writes out.
            this.Housing = housing;
        }

        /// <summary>
        /// Main constructor.
        /// </summary>
        /// <param name="bookingEntity">The entity from which to create.</param>
        /// <param name="housing">The housing associated to the booking.</param>
        public Booking(BookingEntity bookingEntity, Housing housing)
            : this()
        {
            // Id is an auto-property without change notification, unlike the other fields copied
            // below.
            this.Id = bookingEntity.Id;
            this.BookingCode = bookingEntity.BookingCode;
            this.PantheonCustomerId = bookingEntity.PantheonCustomerId;
            this.Status = bookingEntity.Status;
            this.Source = bookingEntity.Source;
            this.StartDate = bookingEntity.StartDate;
            this.StartTimeout = bookingEntity.StartTimeout;
            this.StopTimeout = bookingEntity.StopTimeout;
            this.EndDate = bookingEntity.EndDate;
            this.BluetoothIdentifier = bookingEntity.BluetoothIdentifier;
            this.ExternalId = bookingEntity.ExternalId;
            // The entity's own HousingId is not read; housingId comes from this housing object
            // only, so passing null makes CreateEntity write HousingId = null.
            this.Housing = housing;
            this.PersonId = bookingEntity.PersonId;
            this.IsAcknowledged = bookingEntity.IsAcknowledged;
            this.HousingTypeProxy = bookingEntity.HousingTypeProxy;
        }

        /// <summary>
        /// Get or set the booking Id.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the booking start date.
        /// </summary>
        [Display(Name = "BookingStartDate_Display", ResourceType = typeof(BookingResource))]
        public DateTime StartDate
        {
            get { return startDate; }
            set { this.Set(ref startDate, value); }
        }

        /// <summary>
        /// Gets or sets the booking start timeout.
        /// </summary>
        public short? StartTimeout
        {
            get { return startTimeout; }
            set { this.Set(ref startTimeout, value); }
        }

        /// <summary>
        /// Gets or sets the booking stop timeout.
        /// </summary>
        public short? StopTimeout
        {
            get { return stopTimeout; }
            set { this.Set(ref stopTimeout, value); }
        }

        /// <summary>
        /// Gets or sets the booking end date.
        /// </summary>
        [Display(Name = "BookingEndDate_Display", ResourceType = typeof(BookingResource))]
        public DateTime EndDate
        {
            get { return endDate; }
            set { this.Set(ref endDate, value); }
        }

        /// <summary>
        /// Gets or sets the booking code.
        /// </summary>
        [Display(Name = "BookingCode_Display", ResourceType = typeof(BookingResource))]
        [Required(ErrorMessageResourceName = "BookingCode_Required", ErrorMessageResourceType = typeof(BookingResource))]
        [StringLength(50, ErrorMessageResourceName = "BookingCode_Length", ErrorMessageResourceType = typeof(BookingResource))]
        public string BookingCode
        {
            get { return bookingCode; }
            set { this.Set(ref bookingCode, value); }
        }

        /// <summary>
        /// Gets or sets the booking status.
        /// </summary>
        [Display(Name = "BookingStatus_Display", ResourceType = typeof(BookingResource))]
        public BookingEntityStatusEnum Status
        {
            get { return status; }
            set { this.Set(ref status, value); }
        }

        /// <summary>
        /// Gets or sets the booking source.
        /// </summary>
        public BookingEntitySource? Source
        {
            get { return source; }
            set { this.Set(ref source, value); }
        }

        /// <summary>
        /// Gets the status of the booking as display label.
        /// This is a computed value which cannot be set.
        /// </summary>
        public string StatusDisplay
        {
            // Uses the enum member name, not a localized label; an undefined numeric value prints
            // as its number.
            get { return this.Status.ToString(); }
        }

        /// <summary>
        /// Gets or sets the bluetooth identifier used for Bluetooth Low Energy (BLE) communication during the booking.
        /// </summary>
        [Display(Name = "BluetoothIdentifier_Display", ResourceType = typeof(BookingResource))]
        public string BluetoothIdentifier
        {
            get { return bluetoothIdentifier; }
            set { this.Set(ref bluetoothIdentifier, value); }
        }

        /// <summary>
        /// Gets or sets the external identifier. This is used to store the identifier from an external system.
        /// </summary>
        [Display(Name = "BookingExernalId_Display", ResourceType = typeof(BookingResource))]
        public string ExternalId
        {
            get { return externalId; }
            set { this.Set(ref externalId, value); }
        }

        /// <summary>
        /// Gets or sets the client identifier of the booking.
        /// </summary>
        public short PantheonCustomerId
        {
            get { return pantheonCustomerId; }
            set { this.Set(ref pantheonCustomerId, value); }
        }

        /// <summary>
        /// Gets or sets the pantheon customer name.
        /// </summary>
        public string PantheonCustomerName { get; set; }

        /// <summary>
        /// Gets or sets the unique person identifier
        /// </summary>
        public Guid? PersonId
        {
            get { return personId; }
            set { this.Set(ref personId, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the is acknowledged.
        /// </summary>
        public bool IsAcknowledged
        {
            get { return isAcknowledged; }
            set { this.Set(ref isAcknowledged, value); }
        }

        /// <summary>
        /// Gets or sets the housing type proxy.
        /// </summary>
        public HousingTypeEntityEnum? HousingTypeProxy
        {
            get { return housingTypeProxy; }
            set { this.Set(ref housingTypeProxy, value); }
        }

        /// <summary>
        /// Gets or sets the housing.
        /// </summary>
        [Display(Name = "Housing_Display", ResourceType = typeof(HousingResource))]
        public Housing Housing
        {
            get { return housing; }
            set
            {
                // housingId changes only when the reference changes; reassigning the same Housing
                // after its Id changed keeps the stale id.
                if (this.Set(ref housing, value))
                {
                    if (value != null)
                    {
                        this.housingId = value.Id;
                    }
                    else
                    {
                        // Null housing is kept as null here, whereas BadgeHousingType and
                        // BookingCoordinate use 0 for a missing link.
                        this.housingId = null;
                    }
                }
            }
        }

        /// <summary>
        /// Get or set the booking coordonates.
        /// </summary>
        public List<BookingCoordinate> ListCoordinate { get; set; }

        /// <summary>
        /// Create an entity.
        /// </summary>
        /// <returns>The entity instance.</returns>
        public override BookingEntity CreateEntity()
        {
            // PantheonCustomerName and ListCoordinate are not part of the entity and are lost on
            // save.
            return new BookingEntity
            {
                Id = Id,
                BookingCode = BookingCode,
                Status = Status,
                Source = Source,
                StartDate = StartDate,
                StartTimeout = StartTimeout,
                StopTimeout = StopTimeout,
                EndDate = EndDate,
                BluetoothIdentifier = BluetoothIdentifier,
                ExternalId = ExternalId,
                PantheonCustomerId = PantheonCustomerId,
                HousingId = this.housingId,
                PersonId = this.PersonId,
                IsAcknowledged = IsAcknowledged,
                HousingTypeProxy = HousingTypeProxy
            };
        }

        /// <inheritdoc />
        public override string ToString()
        {
            // Both dates are formatted before the branch so the two outputs use the same format.
            var startDate = Format.ToSortableDateTime(StartDate);
            var endDate = Format.ToSortableDateTime(EndDate);

            // The Housing segment leads the log line only when a housing is attached, e.g.
            // "Housing=V12|BookingCode=ABC|StartDate=...|EndDate=...|Status=...".
            if (this.Housing != null)
            {
                return $"{nameof(Housing)}={this.Housing.Number}" +
                       $"|{nameof(BookingCode)}={BookingCode}" +
                       $"|{nameof(StartDate)}={startDate}" +
                       $"|{nameof(EndDate)}={endDate}" +
                       $"|{nameof(Status)}={Status}";
            }
            return $"{nameof(BookingCode)}={BookingCode}" +
                   $"|{nameof(StartDate)}={startDate}" +
                   $"|{nameof(EndDate)}={endDate}" +
                   $"|{nameof(Status)}={Status}";
        }

        /// <summary>
        /// Convert into a clean dictionary to be ready for the message servuce.
        /// </summary>
        /// <returns>A clean formatted dictionary.</returns>
        public IDictionary<string, object> ToScopeValues()
        {
            // Keys use the "Object.Property" form expected by message templates; Housing.Number is
            // omitted entirely rather than added as null when no housing is set.
            var dictionary = new Dictionary<string, object>();
            if (this.Housing != null)
            {
                dictionary.Add("Housing.Number", this.Housing.Number);
            }

            dictionary.Add("Booking.BookingCode", BookingCode);
            // Dates and status are added as raw values, not strings, so formatting is left to the
            // message consumer.
            dictionary.Add("Booking.StartDate", StartDate);
            dictionary.Add("Booking.EndDate", EndDate);
            dictionary.Add("Booking.Status", Status);
            return dictionary;
        }
    }
}
