/*
 * Takes no arguments: liters per 100 km for metric, miles per gallon for US and UK, each its own
 * gallon.
 */
using UnitsNet.Units;

namespace DaldeZo.Library.QuantityUnits.Attributes.Default
{
    public class CultureUnitSystemFuelEfficiencyDefaultAttribute : CultureUnitSystemFuelEfficiencyAttribute
    {
        public CultureUnitSystemFuelEfficiencyDefaultAttribute() : base(FuelEfficiencyUnit.LiterPer100Kilometers, FuelEfficiencyUnit.MilePerUsGallon, FuelEfficiencyUnit.MilePerUkGallon)
        {

        }
    }
}
