namespace FenteVel.BusinessObject.BookingManagement
{
    /// <summary>
    /// Read-only summary of a booking's period and vehicle identity; no validation service is set
    /// here.
    /// </summary>
    public class BookingInformations : BaseBookingObject<BookingInformations>
    {
        public BookingInformations()
        {
        }

        public DateTime TheoreticalStartDateLocal { get; set; }

        public DateTime TheoreticalEndDateLocal { get; set; }
        
        /// <summary>
        /// Brand of the booking
        /// </summary>
        public string Brand { get; set; }
        
        /// <summary>
        /// Model of the booking
        /// </summary>
        public string Model { get; set; }
        
        /// <summary>
        /// Registration number of the booking
        /// </summary>
        public string RegistrationNumber { get; set; }
    }
}
