/*
 * Converts quantities into the unit the ambient culture unit system asks for. SetCultureUnitSystem
 * walks an object's public properties, takes the culture unit attribute on each and rewrites every
 * IQuantity value in place; the string-based ToCurrentCultureUnitSystem reads one named property's
 * attribute and returns the converted value without touching the property. The typed overloads
 * skip reflection and ask a default attribute for the unit. All of them read CultureUnitSystemInfo
 * at call time, so the system must be set first in the same async flow, or Metric applies.
 */
using DaldeZo.Library.QuantityUnits.Attributes;
using DaldeZo.Library.QuantityUnits.Attributes.Default;
using DaldeZo.Library.QuantityUnits.Quantities;
using System;
using System.Linq;
using UnitsNet;
using UnitsNet.Units;

namespace DaldeZo.Library.QuantityUnits
{
    public static class CultureUnitSystemExtensions
    {
        /// <summary>
        /// Sets the unit system for each property of the given target object based on the current culture unit system.
        /// </summary>
        /// <typeparam name="T">The type of the target object.</typeparam>
        /// <param name="target">The target object.</param>
        /// <returns>The target object with the updated unit system.</returns>
        public static T SetCultureUnitSystem<T>(this T target) where T : class
        {
            foreach (var prop in target.GetType().GetProperties())
            {
                // IsSubclassOf leaves out the abstract base type itself; passing false ignores
                // attributes inherited from overridden properties, and only the first matching
                // attribute counts.
                var attr = prop.GetCustomAttributes(false).FirstOrDefault(attr => attr.GetType().IsSubclassOf(typeof(CultureUnitSystemAttribute))) as CultureUnitSystemAttribute;

                if (attr != null)
                {
                    // Null values and non-quantity properties are skipped; SetValue throws if the
                    // property has no setter or its type cannot take the returned IQuantity.
                    if (prop.GetValue(target) is IQuantity quantity)
                    {
                        // Example: with CustomaryUs set and a default length attribute, 10 km
                        // becomes about 6.21 mi.
                        var currentQuantity = quantity.ToUnit(attr.GetCurrentUnit());
                        prop.SetValue(target, currentQuantity);
                    }
                }
            }

            return target;
        }


        /// <summary>
        /// Only the attribute is read from the property; currentValue is converted and returned,
        /// and the property's stored value is left unchanged.
        /// </summary>
        public static T ToCurrentCultureUnitSystem<T>(this object containerClass, string propertyName, T currentValue)
        where T : IQuantity
        {
            var prop = containerClass.GetType().GetProperty(propertyName);
            if (prop == null)
            {
                throw new ArgumentException($"Property {propertyName} doesn't exist");
            }

            var attr = prop.GetCustomAttributes(false).FirstOrDefault(attr => attr.GetType().IsSubclassOf(typeof(CultureUnitSystemAttribute))) as CultureUnitSystemAttribute;

            if (attr == null)
            {
                throw new ArgumentException($"No attribute of type CultureUnitSystemAttribute was found on property {propertyName}");
            }

            // ToUnit rejects a unit belonging to another quantity, and the cast fails if the
            // result is not a T.
            return (T)currentValue.ToUnit(attr.GetCurrentUnit());
        }

        //Length Extensions

        public static Length ToCurrentCultureUnitSystem(this Length val)
        {
            // Builds a default attribute per call to look up the unit: km for Metric, mi for
            // CustomaryUs and ImperialUk.
            var unit = new CultureUnitSystemLengthDefaultAttribute().GetCurrentUnit<LengthUnit>();

            return val.ToUnit(unit);
        }

        //Mass Extensions

        public static Mass ToCurrentCultureUnitSystem(this Mass val)
        {
            var unit = new CultureUnitSystemMassDefaultAttribute().GetCurrentUnit<MassUnit>();

            return val.ToUnit(unit);
        }


        //Volume Extensions

        public static Volume ToCurrentCultureUnitSystem(this Volume val)
        {
            var unit = new CultureUnitSystemVolumeDefaultAttribute().GetCurrentUnit<VolumeUnit>();

            return val.ToUnit(unit);
        }


        //FuelEfficiency Extensions
       
        public static FuelEfficiency ToCurrentCultureUnitSystem(this FuelEfficiency val)
        {
            // Example: 5 L/100km under CustomaryUs becomes about 47.0 mi/US gal, since UnitsNet
            // inverts the consumption-style unit.
            var unit = new CultureUnitSystemFuelEfficiencyDefaultAttribute().GetCurrentUnit<FuelEfficiencyUnit>();

            return val.ToUnit(unit);
        }

        //CO2Emission Extensions

        public static CO2Emission ToCurrentCultureUnitSystem(this CO2Emission val)
        {
            // Unit is typed, so this picks CO2Emission.ToUnit(CO2EmissionsUnit) with its exact
            // factors, while SetCultureUnitSystem goes through ToUnit(Enum) and ConvertTo.
            var unit = new CultureUnitSystemCO2EmissionDefaultAttribute().GetCurrentUnit<CO2EmissionsUnit>();

            return val.ToUnit(unit);
        }
    }
}
