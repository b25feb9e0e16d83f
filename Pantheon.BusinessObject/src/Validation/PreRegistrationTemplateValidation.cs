/*
 * Checks a PreRegistrationTemplateEntity by one rule, that its Position is set. Validate resets
 * errors with base.Clear, checks Position with clearDictionary false and returns base.IsValid.
 */
using DaldeZo.Library.Validation;
using Pantheon.BusinessObject.Resources;
using Pantheon.Entities;

namespace Pantheon.BusinessObject.Validation
{
    public class PreRegistrationTemplateValidation : ValidationService<PreRegistrationTemplateEntity>
    {
        public override bool Validate(PreRegistrationTemplateEntity itemToValidate)
        {
            base.Clear();

            this.ValidatePosition(itemToValidate.Position, "Position", false);

            return base.IsValid;
        }

        private void ValidatePosition(int itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);
            // Only 0 is rejected here, so any non-zero value passes, negative values included.
            if (itemToValidate == 0)
            {
                base.AddError(propertyName, PreRegistrationTemplateResource.Position_Required);
            }
        }
    }
}
