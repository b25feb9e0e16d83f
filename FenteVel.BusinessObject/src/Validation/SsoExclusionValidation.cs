using FenteVel.BusinessObject.Resources.SsoExclusion;
using FenteVel.Entities;
using DaldeZo.Library.Validation;

namespace FenteVel.BusinessObject.Validation
{
    /// <summary>
    /// Classe de validation des informations des exclusions SSO
    /// </summary>
    public class SsoExclusionValidation : ValidationService<SsoExclusionEntity>
    {
        /// <summary>
        /// Réalise la validation globale de l'objet passé en paramètre
        /// </summary>
        /// <param name="itemToValidate">Objet à valider</param>
        /// <returns>Vrai si l'objet est validé</returns>
        public override bool Validate(SsoExclusionEntity itemToValidate)
        {
            Clear();

            ValidateContent(itemToValidate.Content, nameof(itemToValidate.Content), false);

            return IsValid;
        }

        private void ValidateContent(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // The length check still runs when Content is missing, so an empty value can collect
            // both errors. The maximum is 200 characters.
            ValidateStringRequired(itemToValidate, propertyName, SsoExclusionResource.Content_Required);

            ValidateStringLength(itemToValidate, 200, propertyName, SsoExclusionResource.Content_Length);
        }
    }
}
