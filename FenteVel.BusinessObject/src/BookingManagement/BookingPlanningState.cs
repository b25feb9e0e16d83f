/*
 * Byte-sized planning states; Unavailable is 0 and the others count up from 1 to 5.
 */
namespace FenteVel.BusinessObject.BookingManagement
{
    public enum BookingPlanningState : byte
    {
        Unavailable = 0,
        Available,
        Current,
        Conflict,
        Charging,
        Warning,
    }
}
