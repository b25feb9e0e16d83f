namespace TalraLor.Entities
{
    /// <summary>
    /// Zone (centre and radius) allowed for a booking.
    /// </summary>
    public class BookingCoordinateEntity : BaseEntity
    {
        public int Id { get; set; }

        public decimal Latitude { get; set; }

        public decimal Longitude { get; set; }

        public decimal Radius { get; set; }

        public int BookingId { get; set; }

        public BookingEntity Booking { get; set; }
    }
}
