/*
 * Narrows the base constructor to UnitsNet MassUnit values, one for each of the three systems.
 */
using UnitsNet.Units;

namespace DaldeZo.Library.QuantityUnits.Attributes
{
    public class CultureUnitSystemMassAttribute : CultureUnitSystemAttribute
    {
        public CultureUnitSystemMassAttribute(MassUnit metricQuantity, MassUnit imperialUsQuantity, MassUnit imperialUkQuantity) : base(metricQuantity, imperialUsQuantity, imperialUkQuantity)
        {

        }
    }
}
