/*
 * Validate inspects no field of an EFleetScoreEntity; it resets with Clear and returns IsValid.
 */
using Apollon.BusinessObject.Validation.Resources;
using Apollon.Entities;
using DaldeZo.Library.Validation;

namespace Apollon.BusinessObject.Validation
{
    public class EFleetScoreValidation : ValidationService<EFleetScoreEntity>
    {
        #region Methods

        public override bool Validate(EFleetScoreEntity itemToValidate)
        {
            Clear();

            return IsValid;
        }

        #endregion Methods
    }
}
