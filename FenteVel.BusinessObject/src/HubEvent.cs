/*
 * Short codes in two bands: booking and vehicle actions count up from 0, and error codes start at
 * 1001.
 */
namespace FenteVel.BusinessObject
{
    public enum HubEvent : short
    {
        // réservation
        BookingRefresh = 0,
        BookingOpenDoor,
        BookingCloseDoor,
        BookingStart,
        BookingStop,

        // véhicule
        VehicleOpenDoor,
        /// <summary>
        /// The count runs on from BookingStop at 4, so vehicle events are 5 to 8.
        /// </summary>
        VehicleCloseDoor,
        VehicleImmobilizerEnabled,
        VehicleImmobilizerDisabled,

        // Hermes
        ErrorKey = 1001,
        ErrorBadge = 1002,
        ErrorEngine = 1003,
        ErrorGeolocationParking = 1004,
        ErrorLock = 1005,
        ErrorCharge = 1006,
        ErrorExpiredMessage = 1007,
        ErrorGeolocationTooFar = 1008,
        ErrorSignal = 1009,
    }
}
