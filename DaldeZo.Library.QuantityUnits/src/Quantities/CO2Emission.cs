/*
 * Implements a CO2 emission quantity on UnitsNet's IQuantity with two units, grams per kilometer
 * and pounds per mile. Instances are immutable and reject negative values. Conversion has two
 * paths: ToUnit(Enum) and As(Enum) go through ConvertTo with rounded factors, while the typed
 * ToUnit(CO2EmissionsUnit) converts via g/km with exact factors, so the two can differ in the last
 * digits. Conversion by UnitSystem and ToString with a format string throw NotSupportedException.
 */
using System;
using System.Globalization;
using UnitsNet;
using UnitsNet.Units;


namespace DaldeZo.Library.QuantityUnits.Quantities
{
    public class CO2Emission : IQuantity, IFormattable
    {
        public double EmissionValue { get; }

        public CO2EmissionsUnit EmissionUnit { get; }

        public CO2Emission(double value, CO2EmissionsUnit unit)
        {
            // Only negative values are rejected; NaN passes because any comparison with NaN is
            // false.
            if (value < 0)
            {
                throw new ArgumentOutOfRangeException(nameof(value), "The value cannot be negative.");
            }
            EmissionValue = value;
            EmissionUnit = unit;
        }

        public static readonly CO2EmissionsUnit BaseUnit = CO2EmissionsUnit.GramPerKilometer;

        /// <summary>
        /// Must stay after BaseUnit: static fields initialize in text order, and CO2QuantityInfo
        /// below needs both BaseUnit and Zero already set.
        /// </summary>
        public static readonly CO2Emission Zero = new CO2Emission(0, BaseUnit);

        public BaseDimensions Dimensions => UnitsNet.BaseDimensions.Dimensionless;

        /// <summary>
        /// Each unit lists the length and mass units it is built from, while the quantity itself
        /// reports dimensionless.
        /// </summary>
        public static readonly QuantityInfo CO2QuantityInfo = new QuantityInfo("CO2Emission", typeof(CO2EmissionsUnit), new[]
        {
            new UnitInfo(Quantities.CO2EmissionsUnit.GramPerKilometer, "g/km", new BaseUnits(LengthUnit.Kilometer, MassUnit.Gram)),
            new UnitInfo(Quantities.CO2EmissionsUnit.PoundPerMile, "lb/mi", new BaseUnits(LengthUnit.Mile, MassUnit.Pound)),
        }, BaseUnit, Zero, BaseDimensions.Dimensionless);
        public QuantityInfo QuantityInfo => CO2QuantityInfo;


        /// <summary>
        /// QuantityValue converts implicitly from the double.
        /// </summary>
        QuantityValue IQuantity.Value => EmissionValue;

        public double As(Enum unit)
        {
            // A unit of any other quantity throws InvalidCastException instead of converting.
            if (!(unit is CO2EmissionsUnit co2EmissionsUnit))
            {
                throw new System.InvalidCastException("The specified unit is not compatible.");
            }

            return ConvertTo(co2EmissionsUnit);
        }

        public override string ToString()
        {
            return ToString(CultureInfo.CurrentCulture);
        }

        public string ToString(IFormatProvider provider)
        {
            // Rounds to at most two decimals, so 120.456 g/km prints as 120.46 g/km, using the
            // provider's decimal separator.
            return string.Format(provider, "{0:0.##} {1}", EmissionValue, EmissionUnit.ToSymbol());
        }

        public bool Equals(IQuantity other, IQuantity tolerance)
        {
            if (other is CO2Emission otherEmission && tolerance is CO2Emission toleranceEmission)
            {
                // Compares raw values by absolute difference without converting units. Example:
                // 100 and 100.4 with tolerance 0.5 are equal.
                return Math.Abs(EmissionValue - otherEmission.EmissionValue) <= toleranceEmission.EmissionValue;
            }

            return false;
        }



        public Enum Unit => EmissionUnit;

        public IQuantity ToUnit(Enum unit)
        {
            if (!(unit is CO2EmissionsUnit co2EmissionsUnit))
            {
                throw new System.InvalidCastException("The specified unit is not compatible.");
            }

            // Goes through ConvertTo, not the typed ToUnit overload below.
            return new CO2Emission(ConvertTo(co2EmissionsUnit), co2EmissionsUnit);
        }

        public IQuantity ToUnit(UnitSystem unitSystem)
        {
            throw new NotSupportedException();
        }

        public double As(UnitSystem unitSystem)
        {
            throw new NotSupportedException();
        }

        public string ToString(string format, IFormatProvider formatProvider)
        {
            throw new NotSupportedException();
        }

        // Converts this emission to the given unit.
        public CO2Emission ToUnit(CO2EmissionsUnit unit)
        {
            // Returns this same instance when the unit already matches.
            if (unit == EmissionUnit)
                return this;

            const double gramsPerPound = 453.59237; // grams per pound
            const double kmPerMile = 1.609344;     // kilometers per mile

            // Convert current value to grams per kilometer as base unit for calculations
            double baseValue;
            if (EmissionUnit == CO2EmissionsUnit.GramPerKilometer)
                baseValue = EmissionValue;
            else if (EmissionUnit == CO2EmissionsUnit.PoundPerMile)
                baseValue = (EmissionValue * gramsPerPound) / kmPerMile; // Convert lb/mi to g/km
            else
                throw new NotImplementedException($"Unit {EmissionUnit} is not recognized.");

            // Convert from base value to target unit
            double convertedValue;
            if (unit == CO2EmissionsUnit.GramPerKilometer)
                convertedValue = baseValue;
            else if (unit == CO2EmissionsUnit.PoundPerMile)
                convertedValue = baseValue / (gramsPerPound / kmPerMile); // Convert g/km to lb/mi
            else
                throw new NotImplementedException($"Conversion to {unit} is not implemented.");

            return new CO2Emission(convertedValue, unit);
        }

        /// <summary>
        /// Uses rounded factors: g/km to lb/mi multiplies by 0.00220462 × 1.60934, about 0.003548,
        /// so 200 g/km gives about 0.71 lb/mi; the reverse divides by that product.
        /// </summary>
        private double ConvertTo(CO2EmissionsUnit targetUnit)
        {
            if (EmissionUnit == targetUnit)
                return EmissionValue;

            // Conversion from GramPerKilometer to PoundPerMile
            if (EmissionUnit == CO2EmissionsUnit.GramPerKilometer && targetUnit == CO2EmissionsUnit.PoundPerMile)
            {
                // 1 gram = 0.00220462 pounds, 1 mile = 1.60934 kilometers
                return EmissionValue * 0.00220462 * 1.60934;
            }

            // Conversion from PoundPerMile to GramPerKilometer
            if (EmissionUnit == CO2EmissionsUnit.PoundPerMile && targetUnit == CO2EmissionsUnit.GramPerKilometer)
            {
                // Inverse of the above conversion
                return EmissionValue / 0.0035479831508;
            }

            // Reached when the units differ and one of them is neither defined member.
            throw new NotSupportedException("Unknown unit");
        }
    }
}
