/*
 * Validates a conversation by requiring a Subject of at most 250 characters. Validate calls Clear
 * once and passes false, so ValidateSubject does not ask ClearDictionary to clear. The required
 * and length checks both run, and neither one gates the other.
 */
using FenteVel.BusinessObject.Resources.Conversations;
using FenteVel.Entities;
using DaldeZo.Library.Validation;

namespace FenteVel.BusinessObject.Validation
{
    public class ConversationValidation : ValidationService<ConversationEntity>
    {
        public override bool Validate(ConversationEntity itemToValidate)
        {
            Clear();

            this.ValidateSubject(itemToValidate.Subject, nameof(itemToValidate.Subject), false);

            return IsValid;
        }

        private void ValidateSubject(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            this.ValidateStringRequired(itemToValidate, propertyName, ConversationResource.Subjet_Required);
            this.ValidateStringLength(itemToValidate, 250, propertyName, ConversationResource.Subject_Length);
        }
    }
}
