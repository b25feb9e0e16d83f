/*
 * Fuel kinds stored as a byte; Unknown is zero and so the default value.
 */
namespace Wheeler.Entities {
    public enum CarFuelType : byte {
        Unknown,
        Diesel,
        Gasoline,
        LiquefiedPetroleumGas,
        NaturalGas,
        Hydrogen,
        Electric,
        Biofuel,
        DualFuel,
        Petrol85E
    }
}
