/*
 * Narrows the base constructor to CO2EmissionsUnit values, so the attribute's map only ever starts
 * out holding CO2 emission units.
 */
using DaldeZo.Library.QuantityUnits.Quantities;

namespace DaldeZo.Library.QuantityUnits.Attributes
{
    public class CultureUnitSystemCO2EmissionAttribute : CultureUnitSystemAttribute
    {
        public CultureUnitSystemCO2EmissionAttribute(CO2EmissionsUnit metricQuantity, CO2EmissionsUnit imperialUsQuantity, CO2EmissionsUnit imperialUkQuantity)
            : base(metricQuantity, imperialUsQuantity, imperialUkQuantity)
        {
        }
    }
}
