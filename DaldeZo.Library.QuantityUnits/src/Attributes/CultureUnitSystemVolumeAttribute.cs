/*
 * Narrows the base constructor to UnitsNet VolumeUnit values, one for each of the three unit
 * systems.
 */
using UnitsNet.Units;

namespace DaldeZo.Library.QuantityUnits.Attributes
{
    public class CultureUnitSystemVolumeAttribute : CultureUnitSystemAttribute
    {
        public CultureUnitSystemVolumeAttribute(VolumeUnit metricQuantity, VolumeUnit imperialUsQuantity, VolumeUnit imperialUkQuantity) : base(metricQuantity, imperialUsQuantity, imperialUkQuantity)
        {

        }
    }
}
