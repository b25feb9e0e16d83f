/*
 * Checks that a rate refers to both a rate type and a rate category by rejecting unset
 * identifiers. Validate resets once and runs both checks with the flag false. Each check forwards
 * its flag to ValidateGuid, which does the comparison.
 */
using System;
using FenteVel.BusinessObject.Resources.Rates;
using FenteVel.Entities;
using DaldeZo.Library.Validation;

namespace FenteVel.BusinessObject.Validation
{
    /// <summary>
    /// Classe de validation des informations des tarifs
    /// </summary>
    public class RateValidation : ValidationService<RateEntity>
    {
        /// <summary>
        /// Réalise la validation globale de l'objet passé en paramètre
        /// </summary>
        /// <param name="itemToValidate">Objet à valider</param>
        /// <returns>Vrai si l'objet est validé</returns>
        public override bool Validate(RateEntity itemToValidate)
        {
            Clear();


            // Errors are keyed by the literal names "RateType" and "RateCategory", not by the Id
            // property names, so code that matches errors to fields must use these keys.
            ValidateRateType(itemToValidate.RateTypeId, "RateType", false);
            ValidateCategory(itemToValidate.RateCategoryId, "RateCategory", false);

            return IsValid;
        }

        public void ValidateRateType(Guid itemToValidate, string propertyName, bool clearDictionary)
        {
            ClearDictionary(clearDictionary);
            ValidateGuid(itemToValidate, propertyName, RateResource.RateType_Required, clearDictionary);
        }

        public void ValidateCategory(Guid itemToValidate, string propertyName, bool clearDictionary)
        {
            ClearDictionary(clearDictionary);
            ValidateGuid(itemToValidate, propertyName, RateResource.RateCategory_Required, clearDictionary);
        }

        public void ValidateGuid(Guid itemToValidate, string propertyName, string message, bool clearDictionary)
        {
            ClearDictionary(clearDictionary);

            // new Guid() equals default(Guid), the value an unassigned Guid field holds. An
            // identifier that was never set therefore adds the given message.
            if (itemToValidate == new Guid())
            {
                AddError(propertyName, message);
            }
        }
    }
}
