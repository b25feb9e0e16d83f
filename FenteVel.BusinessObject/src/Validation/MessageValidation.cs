/*
 * Validates a message's content: it is required and limited to 2000 characters, both checked by
 * one helper after Clear resets state.
 */
using FenteVel.BusinessObject.Resources.Conversations;
using FenteVel.Entities;
using DaldeZo.Library.Validation;

namespace FenteVel.BusinessObject.Validation
{
    public class MessageValidation : ValidationService<MessageEntity>
    {
        public override bool Validate(MessageEntity itemToValidate)
        {
            this.Clear();

            ValidateContent(itemToValidate.Content, nameof(itemToValidate.Content), false);

            return base.IsValid;
        }

        private void ValidateContent(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            base.ClearDictionary(clearDictionary);
            // Both checks run regardless of each other's result; the length call is not gated on
            // this one returning true.
            base.ValidateStringRequired(itemToValidate, propertyName, ConversationResource.Content_Required);
            base.ValidateStringLength(itemToValidate, 2000, propertyName, ConversationResource.Content_Length);
        }
    }
}
