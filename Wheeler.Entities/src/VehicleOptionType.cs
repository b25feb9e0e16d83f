/*
 * Options stored as a byte and grouped by value range for each vehicle kind: car options start at
 * 1, bike at 100 and scooter at 200. VehicleOptionEnumExtensions splits them by name prefix rather
 * than by these ranges, so a member's prefix, not its value, decides which list it joins.
 */
namespace Wheeler.Entities {
    public enum VehicleOptionType : byte {
        CarBluetooth = 1,
        CarGlobalPositioningSystem = 2,
        CarAirConditioner = 3,
        CarSnowTyre = 5,
        CarDisabledAccess = 6,
        CarFlocking = 7,
        CarSpeedRegulator = 8,
        CarBabySeat = 9,
        CarBabySeatTwice = 10,
        CarBoosterSeat = 11,
        CarBoosterSeatTwice = 12,
        CarPhoneSupport = 13,
        CarElectronicTollCard = 14,

        BikeHelmet = 100,
        BikeJacket = 101,
        BikeLock = 102,
        BikeBasket = 103,

        ScooterHelmet = 200,
        ScooterJacket = 201,
        ScooterLock = 202,
        ScooterBasket = 203
    }
}
