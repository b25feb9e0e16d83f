/*
 * Validates a subscriber status by running ValidateDateRequired on ActivationDate under a literal
 * "ActivationDate" key, without the ClearDictionary call that the other validators' helpers make.
 */
using Apollon.BusinessObject.Validation.Resources;
using Apollon.Entities;
using DaldeZo.Library.Validation;

namespace Apollon.BusinessObject.Validation
{
    public class SubscriberStatusValidation : ValidationService<SubscriberStatusEntity>
    {

        #region Methods

        public override bool Validate(SubscriberStatusEntity itemToValidate)
        {
            Clear();

            ValidateDateRequired(itemToValidate.ActivationDate, "ActivationDate", SubscriberStatusValidationResource.ActivationDate_Required);

            return IsValid;
        }

        #endregion Methods
    }
}
