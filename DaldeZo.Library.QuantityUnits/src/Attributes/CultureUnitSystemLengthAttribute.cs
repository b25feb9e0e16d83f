/*
 * Narrows the base constructor to UnitsNet LengthUnit values, one for each of the three unit
 * systems.
 */
using UnitsNet.Units;

namespace DaldeZo.Library.QuantityUnits.Attributes
{
    public class CultureUnitSystemLengthAttribute : CultureUnitSystemAttribute
    {
        public CultureUnitSystemLengthAttribute(LengthUnit metricQuantity, LengthUnit imperialUsQuantity, LengthUnit imperialUkQuantity) : base(metricQuantity, imperialUsQuantity, imperialUkQuantity)
        {

        }
    }
}
