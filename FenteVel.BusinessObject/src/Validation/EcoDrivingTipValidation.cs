/*
 * Checks an eco-driving tip: the name must be present and within 255 characters, and the type and
 * assignment must agree. Validate resets state with Clear, then runs each helper with
 * clearDictionary false so their results collect together, and returns the base IsValid.
 */
using FenteVel.Entities;
using DaldeZo.Library.Validation;

namespace FenteVel.BusinessObject.Validation
{
    public class EcoDrivingTipValidation : ValidationService<EcoDrivingTipEntity>
    {
        public override bool Validate(EcoDrivingTipEntity itemToValidate)
        {
            base.Clear();
            ValidateName(itemToValidate.Name, nameof(itemToValidate.Name), false);
            ValidateAssignment(itemToValidate.Type, itemToValidate.Assignment, nameof(itemToValidate.Assignment), false);
            return base.IsValid;
        }

        private void ValidateName(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            base.ClearDictionary(clearDictionary);
            // The length check below runs whatever this call returns, unlike the nested checks
            // used in other validators.
            base.ValidateStringRequired(itemToValidate, propertyName, Resources.EcoDrivingTips.EcoDrivingTipResource.Name_Required);
            base.ValidateStringLength(itemToValidate, 255, propertyName, Resources.EcoDrivingTips.EcoDrivingTipResource.EcoDrivingName_LengthError);
        }

        private void ValidateAssignment(EcoDrivingType ecoDrivingType, Assignment assignment, string propertyName, bool clearDictionary = true)
        {
            base.ClearDictionary(clearDictionary);
            // General tips must use Assignment.All and other types must not; the two conditions
            // exclude each other, so at most one error is added, e.g. General with a narrower
            // assignment hits only the first.
            if (ecoDrivingType == EcoDrivingType.General && assignment != Assignment.All)
            {
                base.AddError(propertyName, Resources.EcoDrivingTips.EcoDrivingTipResource.TypeGeneralAndAssignmentNotAll_Error);
            }

            if (ecoDrivingType != EcoDrivingType.General && assignment == Assignment.All)
            {
                base.AddError(propertyName, Resources.EcoDrivingTips.EcoDrivingTipResource.TypeNotGeneralAndAssignmentAll_Error);
            }
        }
    }
}
