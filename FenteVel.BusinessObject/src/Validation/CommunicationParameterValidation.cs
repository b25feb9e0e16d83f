/*
 * Validates the communication parameter's Sender as an email address through three nested checks:
 * required, at most 200 characters, then EmailAddressAttribute format. Each step runs only when
 * the previous one returns true, so the format is never tested on a missing or over-long value.
 * Validate calls Clear once and passes false down.
 */
using FenteVel.Entities;
using FenteVel.BusinessObject.Resources.Communications;
using DaldeZo.Library.Validation;
using System.ComponentModel.DataAnnotations;

namespace FenteVel.BusinessObject.Validation
{
    public class CommunicationParameterValidation : ValidationService<CommunicationParameterEntity>
    {
        public override bool Validate(CommunicationParameterEntity itemToValidate)
        {
            Clear();

            this.ValidateSender(itemToValidate.Sender, nameof(itemToValidate.Sender), false);

            return IsValid;
        }

        private void ValidateSender(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            if (this.ValidateStringRequired(itemToValidate, propertyName, CommunicationResource.Sender_Required))
            {
                if (this.ValidateStringLength(itemToValidate, 200, propertyName, CommunicationResource.Sender_Length))
                {
                    if (new EmailAddressAttribute().IsValid(itemToValidate) == false)
                        this.AddError(propertyName, CommunicationResource.Sender_Format);
                }
            }
        }
    }
}
