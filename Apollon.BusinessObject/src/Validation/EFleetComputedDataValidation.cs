/*
 * Validate checks no field of an EFleetComputedDataEntity; it only calls Clear and then returns
 * IsValid.
 */
using Apollon.BusinessObject.Validation.Resources;
using Apollon.Entities;
using DaldeZo.Library.Validation;

namespace Apollon.BusinessObject.Validation
{
    public class EFleetComputedDataValidation : ValidationService<EFleetComputedDataEntity>
    {

        #region Methods
        public override bool Validate(EFleetComputedDataEntity itemToValidate)
        {
            Clear();

            return IsValid;
        }

        #endregion Methods
    }
}
