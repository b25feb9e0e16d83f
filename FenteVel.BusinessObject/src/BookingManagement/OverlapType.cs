/*
 * Byte-sized values: Vehicle is 0, Subscriber 1 and Other 2.
 */
namespace FenteVel.BusinessObject.BookingManagement
{
    public enum OverlapType : byte
    {
        Vehicle = 0,

        Subscriber,

        Other,
    }
}
