/*
 * Defines the two CO2 emission units, numbered from 1 so that 0 is no defined member. ToSymbol
 * gives each unit's symbol and throws for any other value.
 */
using System;

namespace DaldeZo.Library.QuantityUnits.Quantities
{
    public enum CO2EmissionsUnit
    {
        GramPerKilometer = 1,
        PoundPerMile = 2,
    }

    public static class CO2EmissionsUnitExtensions
    {
        public static string ToSymbol(this CO2EmissionsUnit unit)
        {
            switch (unit)
            {
                case CO2EmissionsUnit.GramPerKilometer:
                    return "g/km";
                case CO2EmissionsUnit.PoundPerMile:
                    return "lb/mi";
                default:
                    throw new ArgumentOutOfRangeException(nameof(unit), unit, null);
            }
        }
    }
}
