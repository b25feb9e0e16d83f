namespace TalraLor.BusinessObject
{
    using TalraLor.BusinessObject.Resources.Booking;
    using TalraLor.BusinessObject.Validation;
    using TalraLor.Entities;
    using DaldeZo.Library.Notify;

    /// <summary>
    /// BookingCoordinate buisiness object.
    /// </summary>
    public class BookingCoordinate : BaseBusinessObject<BookingCoordinateEntity>
    {
        private decimal latitude;
        private decimal longitude;
        private decimal radius;
        private int bookingId;
        private Booking booking;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public BookingCoordinate()
        {
            // Every constructor chains here, so a BookingCoordinate always starts with a
            // BookingCoordinateValidation.
            this.ValidationService = new BookingCoordinateValidation();
        }

        /// <summary>
        /// Main constructor.
        /// </summary>
        /// <param name="latitude">The coordonate latitude.</param>
        /// <param name="longitude">The coordonate longitude.</param>
        /// <param name="radius">The coordonate radius</param>
        public BookingCoordinate(decimal latitude, decimal longitude, decimal radius)
            : this()
        {
            this.Latitude = latitude;
            this.Longitude = longitude;
            this.Radius = radius;
        }

        /// <summary>
        /// Main constructor.
        /// </summary>
        /// <param name="entity">The coordonate entity.</param>
        /// <param name="booking">The booking associated to the coordonate.</param>
        public BookingCoordinate(BookingCoordinateEntity entity, Booking booking)
            : this(entity.Latitude, entity.Longitude, entity.Radius)
        {
            // Id and Booking are set after the chained constructor has already rounded the
            // coordinates.
            this.Id = entity.Id;
            this.Booking = booking;
        }

        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the latitude.
        /// </summary>
        public decimal Latitude
        {
            get { return latitude; }

            // Rounded to 5 decimals with banker's rounding (MidpointRounding.ToEven): 48.123455
            // becomes 48.12346, 48.123465 becomes 48.12346.
            set { this.Set(ref latitude, decimal.Round(value, 5)); }
        }

        /// <summary>
        /// Gets or sets the Longitude.
        /// </summary>
        public decimal Longitude
        {
            get { return longitude; }

            set { this.Set(ref longitude, decimal.Round(value, 5)); }
        }

        /// <summary>
        /// Gets or sets de radius.
        /// </summary>
        public decimal Radius
        {
            get { return radius; }

            // Radius uses the same 5-decimal rounding, so the stored value can differ slightly
            // from the input.
            set { this.Set(ref radius, decimal.Round(value, 5)); }
        }

        /// <summary>
        /// Gets or sets the associate booking.
        /// </summary>
        public Booking Booking
        {
            get { return booking; }

            set
            {
                if (this.Set(ref booking, value))
                {
                    // A null booking stores 0 as bookingId; the id is captured when assigned, so
                    // assign the booking only after it has its Id.
                    this.bookingId = value == null ? 0 : value.Id;
                }
            }
        }

        /// <summary>
        /// Create an entity.
        /// </summary>
        /// <returns>The BookingCoordinateEntity instance.</returns>
        public override BookingCoordinateEntity CreateEntity()
        {
            return new BookingCoordinateEntity
            {
                Id = this.Id,
                Latitude = this.Latitude,
                Longitude = this.Longitude,
                Radius = this.Radius,
                BookingId = this.bookingId
            };
        }
    }
}
