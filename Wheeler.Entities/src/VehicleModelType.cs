/*
 * Vehicle categories stored as a byte; Car is zero and so the default.
 */
namespace Wheeler.Entities {
    public enum VehicleModelType : byte {
        Car,
        Bike,
        Scooter,
        Motorcycle,
        Utility
    }
}
