/*
 * Gearbox kinds stored as a byte, with Unknown at zero as the default.
 */
namespace Wheeler.Entities {
    public enum CarGearBoxType : byte {
        Unknown,
        Automatic,
        Manual
    }
}
