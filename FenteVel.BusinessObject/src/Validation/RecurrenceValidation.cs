using FenteVel.BusinessObject.Resources.Recurrences;
using FenteVel.Entities;
using DaldeZo.Library.Validation;

namespace FenteVel.BusinessObject.Validation
{
    /// <summary>
    /// Classe de validation des informations d'une réccurrence
    /// </summary>
    public class RecurrenceValidation : ValidationService<RecurrenceEntity>
    {
        /// <summary>
        /// Réalise la validation globale de l'objet passé en paramètre
        /// </summary>
        /// <param name="itemToValidate">Objet à valider</param>
        /// <returns>Vrai si l'objet est validé</returns>
        public override bool Validate(RecurrenceEntity itemToValidate)
        {
            // Nothing is checked, so any recurrence, including a null one, is reported valid.
            Clear();
            return IsValid;
        }
    }
}
