/*
 * Validate applies no property rules to an EFleetDataEntity: it calls Clear and returns IsValid.
 */
using Apollon.BusinessObject.Validation.Resources;
using Apollon.Entities;
using DaldeZo.Library.Validation;

namespace Apollon.BusinessObject.Validation
{
    public class EFleetDataValidation : ValidationService<EFleetDataEntity>
    {
        #region Methods

        public override bool Validate(EFleetDataEntity itemToValidate)
        {
            Clear();

            return IsValid;
        }

        #endregion Methods
    }
}
