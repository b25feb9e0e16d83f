/*
 * Bit flags recording how a vehicle was created and which data was missing; values combine with
 * bitwise OR.
 */
using System;

namespace Wheeler.Entities {
    [Flags]
    public enum VehicleCreationType : short {
        Default = 0,
        UsingInternalData = 1 << 0,
        MissingNationalIdentificationNumberFromInternal = 1 << 1,
        MissingNationalIdentificationNumberFromExternal = 1 << 2,
        MissingModelFromInternal = 1 << 3,
        /// <summary>
        /// Bit 4 has no member, so this value is 32, not 16; for example, UsingInternalData |
        /// MissingModelFromInternal gives 9.
        /// </summary>
        MissingBrandFromInternal = 1 << 5,
        MissingModelFromExternal = 1 << 6,
        MissingBrandFromExternal = 1 << 7,
        CreatedConfiguration = 1 << 8,
        CreatedFiles = 1 << 9,
    }
}
