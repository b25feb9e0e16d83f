/*
 * Validates anomaly types: Validate only resets the error state and returns IsValid, while the
 * public ValidateLanguage checks one translated title, required and at most 100 characters, under
 * the literal Title key.
 */
using FenteVel.BusinessObject.Resources.TypeAnomalies;
using FenteVel.Entities;
using DaldeZo.Library.Validation;

namespace FenteVel.BusinessObject.Validation
{
    public class TypeAnomalyValidation : ValidationService<TypeAnomalyEntity>
    {
        public override bool Validate(TypeAnomalyEntity itemToValidate)
        {
            this.Clear();

            return this.IsValid;
        }

        public void ValidateLanguage(string itemToValidate, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            if (this.ValidateStringRequired(itemToValidate, "Title", TypeAnomalyResource.Title_Required))
            {
                this.ValidateStringLength(itemToValidate, 100, "Title", TypeAnomalyResource.Title_Length);
            }
        }
    }
}
