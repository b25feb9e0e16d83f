/*
 * Fixed mass units: kilograms for metric, pounds for both US customary and UK imperial.
 */
using UnitsNet.Units;

namespace DaldeZo.Library.QuantityUnits.Attributes.Default
{
    public class CultureUnitSystemMassDefaultAttribute : CultureUnitSystemMassAttribute
    {
        public CultureUnitSystemMassDefaultAttribute() : base(MassUnit.Kilogram, MassUnit.Pound, MassUnit.Pound)
        {

        }
    }
}
