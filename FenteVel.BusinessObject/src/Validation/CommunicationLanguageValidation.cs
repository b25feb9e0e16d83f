/*
 * Validates one language version of a communication, choosing which fields to check from the
 * parent communication's SendingType. Email checks the email object and content, Push checks the
 * push object and content, and EmailAndPush checks all four. Validate clears state once, passes
 * false down so the helpers do not ask ClearDictionary to clear between checks, and returns
 * IsValid.
 */
using FenteVel.BusinessObject.Resources.Communications;
using FenteVel.Entities;
using DaldeZo.Library.Validation;

namespace FenteVel.BusinessObject.Validation
{
    public class CommunicationLanguageValidation : ValidationService<CommunicationLanguageEntity>
    {
        public override bool Validate(CommunicationLanguageEntity itemToValidate)
        {
            Clear();

            // This reads itemToValidate.Communication without a null check, so the entity must
            // arrive with its Communication loaded.
            if (itemToValidate.Communication.SendingType == SendingType.Email || itemToValidate.Communication.SendingType == SendingType.EmailAndPush)
            {
                this.ValidateEmailObject(itemToValidate.EmailObject, nameof(itemToValidate.EmailObject), false);
                this.ValidateEmailContent(itemToValidate.EmailContent, nameof(itemToValidate.EmailContent), false);
            }

            if (itemToValidate.Communication.SendingType == SendingType.Push || itemToValidate.Communication.SendingType == SendingType.EmailAndPush)
            {
                this.ValidatePushObject(itemToValidate.PushObject, nameof(itemToValidate.PushObject), false);
                this.ValidatePushContent(itemToValidate.PushContent, nameof(itemToValidate.PushContent), false);
            }

            return IsValid;
        }

        private void ValidateEmailObject(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // The length check does not depend on the required result, so both checks run one
            // after the other even when the value is missing.
            this.ValidateStringRequired(itemToValidate, propertyName, CommunicationResource.Object_Required);
            this.ValidateStringLength(itemToValidate, 255, propertyName, CommunicationResource.Object_Length);
        }

        private void ValidateEmailContent(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            this.ValidateStringRequired(itemToValidate, propertyName, CommunicationResource.Content_Required);
            // Email content may run to 5000 characters, far more than the 400 allowed for push
            // content.
            this.ValidateStringLength(itemToValidate, 5000, propertyName, CommunicationResource.Content_Length);
        }

        private void ValidatePushObject(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            this.ValidateStringRequired(itemToValidate, propertyName, CommunicationResource.Object_Required);
            // Push limits are tighter than email limits (100 characters for the object against
            // 255), yet the same Object and Content resource messages are reused.
            this.ValidateStringLength(itemToValidate, 100, propertyName, CommunicationResource.Object_Length);
        }

        private void ValidatePushContent(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            this.ValidateStringRequired(itemToValidate, propertyName, CommunicationResource.Content_Required);
            this.ValidateStringLength(itemToValidate, 400, propertyName, CommunicationResource.Content_Length);
        }
    }
}
