namespace TalraLor.BusinessObject
{
    using System;
    using System.Collections.Generic;

    using TalraLor.BusinessObject.HousingTypeExtensions;
    using TalraLor.Entities;

    using DaldeZo.Library.DateFormat;
    using DaldeZo.Library.Notify;

    /// <summary>
    /// BookingParameter buisiness object.
    /// </summary>
    public class BookingParameter : NotifyObject
    {
        public BookingParameter()
        {
            // Lists and the dictionary start empty, not null, but later constructors may replace
            // them with null arguments.
            this.BadgeNumberList = new List<string>();
            this.GeolocationList = new List<BookingParameterGeolocation>();
            this.AdditionalProperties = new Dictionary<string, string>();
            // Default message timeout of 300 applies unless a caller overrides it.
            this.MessageTimeout = 300;
        }

        public BookingParameter(string housingNumber, HousingTypeEntityEnum housingType)
            : this()
        {
            this.HousingNumber = housingNumber;
            this.HousingType = housingType;
        }

        public BookingParameter(string housingNumber, HousingTypeEntityEnum housingType, string bookingCode)
            : this(housingNumber, housingType)
        {
            this.BookingCode = bookingCode;
        }

        public BookingParameter(string housingNumber, HousingTypeEntityEnum housingType, string bookingCode, short pantheonCustomerId, DateTime startDate, DateTime endDate, List<string> badgeNumberList)
            : this(housingNumber, housingType)
        {
            this.PantheonCustomerId = pantheonCustomerId;
            this.BookingCode = bookingCode;
            this.StartDate = startDate;
            this.EndDate = endDate;
            // The caller's list is stored by reference, so later changes to it show up here.
            this.BadgeNumberList = badgeNumberList;
        }

        public BookingParameter(
            string housingNumber,
            HousingTypeEntityEnum housingType,
            string bookingCode,
            short pantheonCustomerId,
            DateTime startDate,
            DateTime endDate,
            List<string> badgeNumberList,
            int kilometer,
            List<BookingParameterGeolocation> geolocationList,
            int signalBlockMinimum,
            bool isSignalBlockEndBooking,
            bool isEcoDrivingEnabled,
            bool isGeolocationBlockEndBooking,
            short startTimeout,
            short endTimeout)
            : this(housingNumber, housingType, bookingCode, pantheonCustomerId, startDate, endDate, badgeNumberList)
        {
            this.Kilometer = kilometer;
            // Replaces the empty default list; a null argument leaves GeolocationList null.
            this.GeolocationList = geolocationList;
            this.SignalBlockMinimum = signalBlockMinimum;
            this.IsSignalBlockEndBooking = isSignalBlockEndBooking;
            this.IsEcoDrivingEnabled = isEcoDrivingEnabled;
            this.IsGeolocationBlockEndBooking = isGeolocationBlockEndBooking;
            this.StartTimeout = startTimeout;
            // The constructor parameter is endTimeout, and it is stored in the EndTimeout
            // property.
            this.EndTimeout = endTimeout;
        }

        public BookingParameter(
            string housingNumber,
            HousingTypeEntityEnum housingType,
            string bookingCode,
            short pantheonCustomerId,
            DateTime startDate,
            DateTime endDate,
            List<string> badgeNumberList,
            bool isExtendBooking)
            : this(housingNumber, housingType, bookingCode, pantheonCustomerId, startDate, endDate, badgeNumberList)
        {
            this.IsExtendBooking = isExtendBooking;
        }

        public BookingParameter(
            string housingNumber,
            HousingTypeEntityEnum housingType,
            string bookingCode,
            short pantheonCustomerId,
            DateTime startDate,
            DateTime endDate,
            List<string> badgeNumberList,
            int kilometer)
            : this(housingNumber, housingType, bookingCode, pantheonCustomerId, startDate, endDate, badgeNumberList)
        {
            this.Kilometer = kilometer;
        }

        /// <summary>
        /// Gets or sets the housing number
        /// </summary>
        public string HousingNumber { get; set; }

        /// <summary>
        /// Gets or sets the housing type
        /// </summary>
        public HousingTypeEntityEnum HousingType { get; set; }

        /// <summary>
        /// Gets or sets the booking code
        /// </summary>
        public string BookingCode { get; set; }

        /// <summary>
        /// Gets or sets the booking source.
        /// </summary>
        public BookingEntitySource? BookingSource { get; set; }

        /// <summary>
        /// Gets or sets the Pantheon customer  code
        /// </summary>
        public short PantheonCustomerId { get; set; }

        /// <summary>
        /// Gets the/ sets message timeout
        /// </summary>
        public int MessageTimeout { get; set; }

        /// <summary>
        /// Gets or sets booking start date
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// Gets or sets booking end date
        /// </summary>
        public DateTime EndDate { get; set; }

        /// <summary>
        /// Gets or sets booking kilometers
        /// </summary>
        public int Kilometer { get; set; }

        /// <summary>
        /// Gets or sets booking autonomy
        /// </summary>
        public int Autonomy { get; set; }

        /// <summary>
        /// Gets or sets booking charge level
        /// </summary>
        public int ChargeLevel { get; set; }

        /// <summary>
        /// Gets or sets authorized badge number list
        /// </summary>
        public List<string> BadgeNumberList { get; set; }

        /// <summary>
        /// Gets or sets authorized geolocation list
        /// </summary>
        public List<BookingParameterGeolocation> GeolocationList { get; set; }

        /// <summary>
        /// Gets or sets minimum number of signal to block housing
        /// </summary>
        public int SignalBlockMinimum { get; set; }

        /// <summary>
        /// Gets or sets if signal blocking process must end booking
        /// </summary>
        public bool IsSignalBlockEndBooking { get; set; }

        /// <summary>
        /// Gets or sets if Eco driving is enabled/
        /// </summary>
        public bool IsEcoDrivingEnabled { get; set; }

        /// <summary>
        /// Gets or sets whether the geolocation must end the booking if it goes out of the limits
        /// </summary>
        public bool IsGeolocationBlockEndBooking { get; set; }

        /// <summary>
        /// Gets or sets whether the immobilizer process must end the booking if the vehicle moves
        /// </summary>
        public bool IsImmobilizerEnabled { get; set; }

        /// <summary>
        /// Gets or sets the timeout for the start booking.
        /// </summary>
        public short StartTimeout { get; set; }

        /// <summary>
        /// Gets or sets the timeout for the end booking.
        /// </summary>
        public short EndTimeout { get; set; }

        /// <summary>
        /// Gets or sets whether the booking is extended
        /// </summary>
        public bool IsExtendBooking { get; set; }

        /// <summary>
        /// Gets or sets whether the badge used is administrator badge
        /// </summary>
        public bool IsAdministrator { get; set; }

        /// <summary>
        /// Gets or sets tracking delay value
        /// </summary>
        public short TrackingDelay { get; set; }

        /// <summary>
        /// Gets or sets the door delay before close
        /// </summary>
        public short EndBookingCloseDoor { get; set; }

        /// <summary>
        /// Gets or sets whether we need end booking without key box
        /// </summary>
        public bool DenyCloseDoorsWithoutKeyBox { get; set; }

        /// <summary>
        /// Gets or sets the bluetooth identifier for its booking
        /// </summary>
        public string BluetoothIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the encryption key for virtual key for its booking
        /// </summary>
        public string VirtualKeyEncryptionKey { get; set; }

        /// <summary>
        /// Gets or sets whether we want to send first badge number
        /// </summary>
        public bool SendFirstBadgeNumber { get; set; }

        /// <summary>
        /// Gets or sets whether the booking is blocked when charging
        /// </summary>
        public bool ChargeBlockBooking { get; set; }

        /// <summary>
        /// Gets or sets whether the badge is valid
        /// </summary>
        public bool IsValidBadge { get; set; }

        /// <summary>
        /// Gets or sets whether we need to park to return the housing
        /// </summary>
        public bool IsValidParking { get; set; }

        /// <summary>
        /// Gets or sets an optionnal date to await before sending a controller command
        /// </summary>
        public DateTime? AwaitSendingDate { get; set; }

        /// <summary>
        /// Gets a boolean indicating if the parameter needs to be sent later
        /// </summary>
        public bool IsSendingDelayed => this.AwaitSendingDate.HasValue;

        /// <summary>
        /// Gets or sets the concerned <see cref="Booking.Id"/> value of the object.
        /// </summary>
        public int BookingId { get; set; }

        /// <summary>
        /// Identify the source for update booking update workflow
        /// </summary>
        public UpdateWorkflowEnum UpdateWorkflow { get; set; }

        /// <summary>
        /// Gets or sets whatever addtional properties
        /// </summary>
        public IDictionary<string, string> AdditionalProperties { get; set; }

        /// <summary>
        /// Gets or sets booking person
        /// </summary>
        public BookingPerson Person { get; set; }

        /// <summary>
        /// Gets or sets whether we send the km parameter 52 update by APC
        /// </summary>
        public bool BookingKilometerPerAPC { get; set; }

        /// <inheritdoc />
        public override string ToString()
        {
            // Booking fields are appended only when BookingCode is non-empty, so housing-only
            // parameters log as "HousingType=X|HousingNumber=Y".
            var parameter = $"{nameof(this.HousingType)}={this.HousingType}|{nameof(HousingNumber)}={HousingNumber}";
            if (!string.IsNullOrEmpty(BookingCode))
            {
                parameter += $"|{nameof(BookingCode)}={BookingCode}" +
                             $"|{nameof(StartDate)}={Format.ToSortableDateTime(StartDate)}" +
                             $"|{nameof(EndDate)}={Format.ToSortableDateTime(EndDate)}";
            }

            return parameter;
        }

        /// <summary>
        /// Builds scope values for message templates; unset dates (DateTime.MinValue) become null
        /// so templates do not print year 0001.
        /// </summary>
        public IDictionary<string, object> ToScopeDictionary()
        {
            // GetCategoryType is an extension from HousingTypeExtensions; keys share the
            // "Object.Property" naming with Booking.ToScopeValues.
            return new Dictionary<string, object>
            {
                ["Housing.Number"] = this.HousingNumber,
                ["Housing.HousingType"] = this.HousingType,
                ["Housing.CategoryType"] = this.HousingType.GetCategoryType(),
                ["Booking.BookingCode"] = this.BookingCode,
                ["Booking.StartDate"] = this.StartDate == DateTime.MinValue ? null : (object)StartDate,
                ["Booking.EndDate"] = this.EndDate == DateTime.MinValue ? null : (object)EndDate,
                ["Booking.Source"] = this.BookingSource,
                ["Customer.Id"] = this.PantheonCustomerId
            };
        }
    }
}
