/*
 * Validate applies no rules to a JourneyStepDataEntity; after Clear it returns IsValid unchanged
 * by any check.
 */
using Apollon.BusinessObject.Validation.Resources;
using Apollon.Entities;
using DaldeZo.Library.Validation;

namespace Apollon.BusinessObject.Validation
{
    public class JourneyStepDataValidation : ValidationService<JourneyStepDataEntity>
    {

        #region Methods

        public override bool Validate(JourneyStepDataEntity itemToValidate)
        {
            Clear();

            return IsValid;
        }

        #endregion Methods
    }
}
