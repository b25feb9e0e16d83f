using FenteVel.BusinessObject.Resources.RateCategories;
using FenteVel.Entities;
using DaldeZo.Library.Validation;

namespace FenteVel.BusinessObject.Validation
{
    /// <summary>
    /// Classe de validation des informations des Catégories tarifaires
    /// </summary>
    public class RateCategoryValidation : ValidationService<RateCategoryEntity>
    {
        /// <summary>
        /// Réalise la validation globale de l'objet passé en paramètre
        /// </summary>
        /// <param name="itemToValidate">Objet à valider</param>
        /// <returns>Vrai si l'objet est validé</returns>
        public override bool Validate(RateCategoryEntity itemToValidate)
        {
            Clear();

            ValidateName(itemToValidate.Name, nameof(itemToValidate.Name), false);

            return IsValid;
        }

        /// <summary>
        /// A name is required and limited to 200 characters. The length check runs only once the
        /// name is present, so a missing name reports one error.
        /// </summary>
        private void ValidateName(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            if (ValidateStringRequired(itemToValidate, propertyName, RateCategoryResource.Name_Required))
            {
                ValidateStringLength(itemToValidate, 200, propertyName, RateCategoryResource.Name_Length);
            }
        }
    }
}
