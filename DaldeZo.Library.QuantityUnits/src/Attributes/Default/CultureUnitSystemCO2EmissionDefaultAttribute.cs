/*
 * Fixes CO2 units with no arguments: grams per kilometer for metric, pounds per mile for both US
 * and UK.
 */
using DaldeZo.Library.QuantityUnits.Quantities;

namespace DaldeZo.Library.QuantityUnits.Attributes.Default
{
    public class CultureUnitSystemCO2EmissionDefaultAttribute : CultureUnitSystemCO2EmissionAttribute
    {
        public CultureUnitSystemCO2EmissionDefaultAttribute() : base(CO2EmissionsUnit.GramPerKilometer, CO2EmissionsUnit.PoundPerMile, CO2EmissionsUnit.PoundPerMile)
        {

        }
    }
}
