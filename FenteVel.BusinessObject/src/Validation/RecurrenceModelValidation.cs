/*
 * Checks a recurrence model: its name must be present and within 50 characters, its duration must
 * be non-zero and not above a fixed ceiling, and its recurrence rule must be present. Validate
 * resets once and runs the three checks with their flags false, so all errors are gathered
 * together.
 */
using FenteVel.BusinessObject.Resources.Recurrences;
using FenteVel.Entities;
using DaldeZo.Library.Validation;

namespace FenteVel.BusinessObject.Validation
{
    /// <summary>
    /// Classe de validation d'un modèle de récurrence
    /// </summary>
    public class RecurrenceModelValidation : ValidationService<RecurrenceModelEntity>
    {
        /// <summary>
        /// Réalise la validation globale de l'objet passé en paramètre
        /// </summary>
        /// <param name="itemToValidate">Objet à valider</param>
        /// <returns>Vrai si l'objet est validé</returns>
        public override bool Validate(RecurrenceModelEntity itemToValidate)
        {
            Clear();

            ValidateName(itemToValidate.Name, nameof(itemToValidate.Name), false);
            ValidateDuration(itemToValidate.Duration, nameof(itemToValidate.Duration), false);
            ValidateRecurrenceRule(itemToValidate.RecurrenceRule, nameof(itemToValidate.RecurrenceRule), false);
            return IsValid;
        }

        private void ValidateName(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            if (ValidateStringRequired(itemToValidate, propertyName, RecurrenceModelResource.Name_Required))
            {
                ValidateStringLength(itemToValidate, 50, propertyName, RecurrenceModelResource.Name_Length);
            }
        }

        private void ValidateDuration(int itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            // Zero and the ceiling are tested separately, so a value of 0 gets only
            // Duration_Error.
            if (itemToValidate == 0)
            {
                AddError(propertyName, RecurrenceModelResource.Duration_Error);
            }
            // 24 * 60 * 10 = 14400. For example, 14400 passes and 14401 adds Duration_Max.
            int MAX_CONNECTION_24H = 24 * 60 * 10;
            if (itemToValidate > MAX_CONNECTION_24H)
            {
                AddError(propertyName, RecurrenceModelResource.Duration_Max);
            }
        }

        private void ValidateRecurrenceRule(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            // Only the presence of the rule is checked; its content is not parsed.
            ValidateStringRequired(itemToValidate, propertyName, RecurrenceModelResource.RecurrenceRule_Required);
        }
    }
}
