/*
 * Fixed length units: kilometers for metric, miles for both US customary and UK imperial.
 */
using UnitsNet.Units;

namespace DaldeZo.Library.QuantityUnits.Attributes.Default
{
    public class CultureUnitSystemLengthDefaultAttribute : CultureUnitSystemLengthAttribute
    {
        public CultureUnitSystemLengthDefaultAttribute() : base(LengthUnit.Kilometer, LengthUnit.Mile, LengthUnit.Mile)
        {

        }
    }
}
