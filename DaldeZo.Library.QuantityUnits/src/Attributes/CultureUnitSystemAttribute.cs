/*
 * Maps each of the three culture unit systems to a unit enum value and returns the one for the
 * ambient system held in CultureUnitSystemInfo. Typed subclasses fill the map through the
 * protected constructor.
 */
using System;
using System.Collections.Generic;

namespace DaldeZo.Library.QuantityUnits.Attributes
{
  
    [AttributeUsage(AttributeTargets.Property)]
    public abstract class CultureUnitSystemAttribute : Attribute
    {
        protected CultureUnitSystemAttribute(Enum metricQuantity, Enum imperialUsQuantity, Enum imperialUkQuantity)
        {
            UnitMap = new Dictionary<CultureUnitSystem, Enum>()
            {
                { CultureUnitSystem.Metric, metricQuantity },
                { CultureUnitSystem.CustomaryUs, imperialUsQuantity },
                { CultureUnitSystem.ImperialUk, imperialUkQuantity }
            };
        }

        public Dictionary<CultureUnitSystem, Enum> UnitMap { get; set; }

        public Enum GetCurrentUnit()
        {
            return UnitMap[CultureUnitSystemInfo.CurrentCultureUnitSystem];
        }

        public T GetCurrentUnit<T>() where T : Enum
        {
            // Throws InvalidCastException when T is not the enum type stored for the current
            // system.
            return (T)UnitMap[CultureUnitSystemInfo.CurrentCultureUnitSystem];
        }
    }

}
