/*
 * Validates ticket categories: Validate only resets the error state and returns the result, while
 * the public ValidateLanguage checks one translated title on demand, requiring it and limiting it
 * to 100 characters under the Title key.
 */
using FenteVel.BusinessObject.Resources.Tickets;
using FenteVel.Entities;
using DaldeZo.Library.Validation;

namespace FenteVel.BusinessObject.Validation
{
    public class TicketCategoryValidation : ValidationService<TicketCategoryEntity>
    {
        public override bool Validate(TicketCategoryEntity itemToValidate)
        {
            this.Clear();

            return this.IsValid;
        }

        public void ValidateLanguage(string itemToValidate, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            if (this.ValidateStringRequired(itemToValidate, nameof(TicketCategoryLanguageEntity.Title), TicketCategoryResource.Name_Required))
            {
                this.ValidateStringLength(itemToValidate, 100, nameof(TicketCategoryLanguageEntity.Title), TicketCategoryResource.Name_Length);
            }
        }
    }
}
