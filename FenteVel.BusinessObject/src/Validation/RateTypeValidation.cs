/*
 * Checks a rate type's name, kilometer package and rank, recording each failure under its property
 * name. Validate resets once and runs the three checks with their clear flags false, so all errors
 * are gathered before IsValid is read.
 */
using FenteVel.BusinessObject.Resources.RateTypes;
using FenteVel.Entities;
using DaldeZo.Library.Validation;

namespace FenteVel.BusinessObject.Validation
{
    /// <summary>
    /// Classe de validation des informations des types tarifaires
    /// </summary>
    public class RateTypeValidation : ValidationService<RateTypeEntity>
    {
        /// <summary>
        /// Réalise la validation globale de l'objet passé en paramètre
        /// </summary>
        /// <param name="itemToValidate">Objet à valider</param>
        /// <returns>Vrai si l'objet est validé</returns>
        public override bool Validate(RateTypeEntity itemToValidate)
        {
            Clear();

            ValidateName(itemToValidate.Name, nameof(itemToValidate.Name), false);
            ValidateKilometerPackage(itemToValidate.KilometerPackage, nameof(itemToValidate.KilometerPackage), false);
            ValidateRank(itemToValidate.Rank, nameof(itemToValidate.Rank), false);

            return IsValid;
        }

        private void ValidateName(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // The length test against 200 runs only once the required test has returned true, so a
            // missing name never reaches it.
            if (ValidateStringRequired(itemToValidate, propertyName, RateTypeResource.Name_Required))
            {
                ValidateStringLength(itemToValidate, 200, propertyName, RateTypeResource.Name_Length);
            }
        }

        private void ValidateKilometerPackage(int? itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // A null package is allowed and skipped. Only a set value is compared against 0 by
            // ValidateIntLower.
            if (itemToValidate.HasValue)
            {
                ValidateIntLower(itemToValidate.Value, 0, propertyName, RateTypeResource.KilometerPackage_OutOfRange);
            }
        }

        private void ValidateRank(int itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // Rank is not nullable, so it is held to the ValidateIntMin bound of 0 on every call.
            ValidateIntMin(itemToValidate, 0, propertyName, RateTypeResource.Rank_OutOfRange);
        }
    }
}
