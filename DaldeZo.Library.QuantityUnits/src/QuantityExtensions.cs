/*
 * Adds helpers on UnitsNet quantities: unit abbreviations, a length in SI base units, and whole or
 * decimal kilometers, liters and liters per 100 km. Each numeric helper has a nullable overload
 * that returns null for null input.
 */
namespace DaldeZo.Library.QuantityUnits
{
    using System;
    using UnitsNet;
    using UnitsNet.Units;

    public static class QuantityExtensions
    {
        public static string GetAbbreviation(this Length value)
        {
            return Length.GetAbbreviation(value.Unit);
        }

        public static string GetAbbreviation(this UnitsNet.Mass value)
        {
            return UnitsNet.Mass.GetAbbreviation(value.Unit);
        }

        public static string GetAbbreviation(this Volume value)
        {
            return Volume.GetAbbreviation(value.Unit);
        }

        public static string GetAbbreviation(this UnitsNet.FuelEfficiency value)
        {
            return UnitsNet.FuelEfficiency.GetAbbreviation(value.Unit);
        }

        public static double? ToSIBaseValue(this Length value)
        {
            // Gives the value in the SI base unit, meters, so 2.5 km returns 2500; the double
            // widens implicitly to double?.
            return value.As(UnitsNet.UnitSystem.SI);
        }

        //Length Extensions

        public static int ToIntKilometers(this Length value)
        {
            // Convert.ToInt32 rounds half to even, so 2.5 km gives 2 and 3.5 km gives 4; values
            // beyond int range throw OverflowException.
            return Convert.ToInt32(value.Kilometers);
        }

        public static int? ToIntKilometers(this Length? value)
        {
            if (value == null)
            {
                return null;
            }

            return Convert.ToInt32(((Length)value).Kilometers);
        }

        //Volume Extensions

        public static int ToIntLiters(this Volume value)
        {
            return Convert.ToInt32(value.Liters);
        }

        public static int? ToIntLiters(this Volume? value)
        {
            if (value == null)
            {
                return null;
            }

            return Convert.ToInt32(((Volume)value).Liters);
        }

        public static short ToShortLiters(this Volume value)
        {
            // Also rounds half to even; anything above 32767 liters throws OverflowException.
            return Convert.ToInt16(value.Liters);
        }

        public static short? ToShortLiters(this Volume? value)
        {
            if (value == null)
            {
                return null;
            }

            return Convert.ToInt16(((Volume)value).Liters);
        }

        public static decimal ToDecimalLiters(this Volume value)
        {
            // Convert.ToDecimal keeps at most 15 significant digits and throws OverflowException
            // for NaN, infinity or values beyond decimal range.
            return Convert.ToDecimal(value.Liters);
        }

        public static decimal? ToDecimalLiters(this Volume? value)
        {
            if (value == null)
            {
                return null;
            }

            return Convert.ToDecimal(((Volume)value).Liters);
        }

        public static decimal ToDecimalLiterPer100Kilometers(this FuelEfficiency value)
        {
            // Converts from any fuel efficiency unit, so 47.04 mi/US gal gives about 5.00.
            return Convert.ToDecimal(value.LitersPer100Kilometers);
        }

        public static decimal? ToDecimalLiterPer100Kilometers(this FuelEfficiency? value)
        {
            if (value == null)
            {
                return null;
            }

            return Convert.ToDecimal(((FuelEfficiency)value).LitersPer100Kilometers);
        }



       
    }
}
