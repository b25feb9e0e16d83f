/*
 * Fixed volume units: liters for metric, US gallons for US customary, imperial gallons for UK.
 */
using UnitsNet.Units;

namespace DaldeZo.Library.QuantityUnits.Attributes.Default
{
    public class CultureUnitSystemVolumeDefaultAttribute : CultureUnitSystemVolumeAttribute
    {
        public CultureUnitSystemVolumeDefaultAttribute() : base(VolumeUnit.Liter, VolumeUnit.UsGallon, VolumeUnit.ImperialGallon)
        {

        }
    }
}
