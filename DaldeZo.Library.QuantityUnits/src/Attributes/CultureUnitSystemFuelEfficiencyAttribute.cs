/*
 * Narrows the base constructor to UnitsNet FuelEfficiencyUnit values, one per metric, US customary
 * and UK imperial system.
 */
using UnitsNet.Units;

namespace DaldeZo.Library.QuantityUnits.Attributes
{
    public class CultureUnitSystemFuelEfficiencyAttribute : CultureUnitSystemAttribute
    {
        public CultureUnitSystemFuelEfficiencyAttribute(FuelEfficiencyUnit metricQuantity, FuelEfficiencyUnit imperialUsQuantity, FuelEfficiencyUnit imperialUkQuantity) : base(metricQuantity, imperialUsQuantity, imperialUkQuantity)
        {

        }
    }
}
