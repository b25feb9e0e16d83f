/*
 * Pairs an optional length with a periodicity. Any length assigned is converted into the unit
 * system of the current culture.
 */
using DaldeZo.Library.QuantityUnits;
using DaldeZo.Library.QuantityUnits.Attributes;
using DaldeZo.Library.QuantityUnits.Attributes.Default;
using UnitsNet;

namespace FenteVel.Entities.ComplexTypes
{
    public class PeriodicLength : PeriodicBase
    {
        private Length? value;

        [CultureUnitSystemLengthDefault]
        public Length? Value
        {
            get { return value; }
            set
            {
                // Null skips the conversion. Any other length is converted once, on assignment, so
                // the getter returns the stored value unchanged.
                this.value = value == null
                    ? null 
                    : this.ToCurrentCultureUnitSystem( nameof( Value ), value.Value );

            }
        }
    }
}
