/*
 * Validates a communication by checking only that its Description is at most 255 characters; no
 * required check is made. Validate calls Clear once and passes false, so ClearDictionary is not
 * asked to clear mid-pass.
 */
using FenteVel.BusinessObject.Resources.Communications;
using FenteVel.Entities;
using DaldeZo.Library.Validation;

namespace FenteVel.BusinessObject.Validation
{
    public class CommunicationValidation : ValidationService<CommunicationEntity>
    {
        public override bool Validate(CommunicationEntity itemToValidate)
        {
            Clear();

            this.ValidateDescription(itemToValidate.Description, nameof(itemToValidate.Description), false);

            return IsValid;
        }

        private void ValidateDescription(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            this.ValidateStringLength(itemToValidate, 255, propertyName, CommunicationResource.Description_Length);
        }
    }
}
