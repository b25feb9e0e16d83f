/*
 * Byte-sized values: Booking is 0, Maintenance 1 and Intervention 2.
 */
namespace FenteVel.BusinessObject.BookingManagement
{
    public enum UnavailabilityType : byte
    {
        Booking = 0,
        Maintenance,
        Intervention,
    }
}
