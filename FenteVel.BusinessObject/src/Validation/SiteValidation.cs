using FenteVel.Entities;
using DaldeZo.Library.Validation;

namespace FenteVel.BusinessObject.Validation
{
    /// <summary>
    /// Classe de validation des informations des sites
    /// </summary>
    public class SiteValidation : ValidationService<SiteEntity>
    {
        /// <summary>
        /// Réalise la validation globale de l'objet passé en paramètre
        /// </summary>
        /// <param name="itemToValidate">Objet à valider</param>
        /// <returns>Vrai si l'objet est validé</returns>
        public override bool Validate(SiteEntity itemToValidate)
        {
            // Sites have no rules yet, so this always reports valid.
            Clear();

            return IsValid;
        }
    }
}
