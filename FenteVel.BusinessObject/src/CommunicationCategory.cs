/*
 * Byte-sized communication categories, numbered 0 to 6 in declaration order.
 */
namespace FenteVel.BusinessObject
{
    public enum CommunicationCategory : byte
    {
        /// <summary>
        /// Being zero, All is also the value of an uninitialised field of this type.
        /// </summary>
        All = 0,

        Subscriber,
        BookingAdministrator,
        VehicleAdministrator,
        TicketAdministrator,
        ManagementAdministrator,
        AtypicalBookingDetectionAdministrator,
    }
}
