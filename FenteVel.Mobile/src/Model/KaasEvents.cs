/*
 * Shared string names for Kaas events. Each value matches its field name, so code that compares or
 * logs these strings must keep that exact spelling.
 */
namespace FenteVel.Mobile.Model
{
    public static class KaasEvents
    {
        public const string GetVehicleData = "GetVehicleData";
        public const string InitSdk = "InitSdk";
        public const string IsSessionOpened = "IsSessionOpened";
        public const string LockDoors = "LockDoors";
        public const string NoValidKaasVirtualKeyForBooking = "NoValidKaasVirtualKeyForBooking";
        public const string SessionWasInitialized = "SessionWasInitialized";
    }
}
