/*
 * Validates a notification: it needs a recipient id other than the empty Guid, and a subject and
 * content that are present and at most 500 characters each. Validate clears state once and runs
 * the three helpers with clearDictionary false, so their errors collect together before IsValid is
 * read.
 */
using System;
using FenteVel.BusinessObject.Resources.Notifications;
using FenteVel.Entities;
using DaldeZo.Library.Validation;

namespace FenteVel.BusinessObject.Validation
{
    public class NotificationValidation : ValidationService<NotificationEntity>
    {
        public override bool Validate(NotificationEntity itemToValidate)
        {
            base.Clear();

            // The id value is checked, but the error is keyed by the name Recipient, so it
            // attaches to that property name rather than RecipientId.
            ValidateRecipient(itemToValidate.RecipientId, nameof(itemToValidate.Recipient), false);
            ValidateSubject(itemToValidate.Subject, nameof(itemToValidate.Subject), false);
            ValidateContent(itemToValidate.Content, nameof(itemToValidate.Content), false);

            return base.IsValid;
        }

        private void ValidateRecipient(Guid itemToValidate, string propertyName, bool clearDictionary = true)
        {
            base.ClearDictionary(clearDictionary);
            if (itemToValidate == Guid.Empty)
            {
                base.AddError(propertyName, NotificationResource.Recipient_Required);
            }
        }

        private void ValidateSubject(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            base.ClearDictionary(clearDictionary);
            // Length is checked only if the required check returns true; the content helper below
            // follows the same pattern with the same 500 limit.
            if (base.ValidateStringRequired(itemToValidate, propertyName, NotificationResource.Subject_Required))
            {
                base.ValidateStringLength(itemToValidate, 500, propertyName, NotificationResource.Subject_Length);
            }
        }

        private void ValidateContent(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            base.ClearDictionary(clearDictionary);
            if (base.ValidateStringRequired(itemToValidate, propertyName, NotificationResource.Content_Required))
            {
                base.ValidateStringLength(itemToValidate, 500, propertyName, NotificationResource.Content_Length);
            }
        }
    }
}
