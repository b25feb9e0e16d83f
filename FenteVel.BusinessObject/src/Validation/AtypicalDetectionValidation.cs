/*
 * Checks an atypical-detection entity in one pass. Validate resets the service with Clear, runs
 * the name, conditions and duration checks in that order, and returns IsValid. Each check records
 * its errors under the property's name. Conditions arrive as one comma-separated string of
 * integers, which two of the checks parse into AtypicalDetectionConditions values.
 */
using FenteVel.BusinessObject.Resources.AtypicalDetection;
using FenteVel.Entities;
using DaldeZo.Library.Validation;
using System.Linq;

namespace FenteVel.BusinessObject.Validation
{
    public class AtypicalDetectionValidation : ValidationService<AtypicalDetectionEntity>
    {
        public override bool Validate(AtypicalDetectionEntity itemToValidate)
        {
            Clear();

            // Clear has already run once, so false is passed to keep ClearDictionary from being
            // asked to clear between the checks of this pass.
            this.ValidateName(itemToValidate.Name, nameof(itemToValidate.Name), false);
            this.ValidateConditionsRequired(itemToValidate.Conditions, nameof(itemToValidate.Conditions));
            this.ValidateLongerDurationTime(itemToValidate.LongerDurationTime, itemToValidate.Conditions, nameof(itemToValidate.LongerDurationTime));

            return IsValid;
        }

        private void ValidateName(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // The 50-character length check runs only when the required check returns true, so it
            // is never applied to a missing name.
            if (this.ValidateStringRequired(itemToValidate, propertyName, AtypicalDetectionResource.Name_Required))
            {
                this.ValidateStringLength(itemToValidate, 50, propertyName, AtypicalDetectionResource.Name_Length);
            }
        }

        /// <summary>
        /// A null or empty string adds the required error. Otherwise every comma-separated entry
        /// goes through int.Parse, so a blank entry such as the middle one in "1,,3", or a
        /// non-numeric entry, throws FormatException instead of adding an error.
        /// </summary>
        private void ValidateConditionsRequired(string itemToValidate, string propertyName)
        {
            // Le champ est obligatoire
            if (string.IsNullOrEmpty(itemToValidate) || itemToValidate.Split(',').ToList().Select(x => (AtypicalDetectionConditions)int.Parse(x)).ToList().Count == 0)
            {
                AddError(propertyName, AtypicalDetectionResource.Conditions_Required);
            }
        }
        private void ValidateLongerDurationTime(int itemToValidate, string conditions, string propertyName)
        {
            if (!string.IsNullOrEmpty(conditions))
            {
                // Example: with LongerDuration among the conditions, a time of 0 gets the Min
                // error, and a time of -2 gets both this and the Negative error below.
                if (conditions.Split(',').ToList().Select(x => (AtypicalDetectionConditions)int.Parse(x)).ToList().Contains(AtypicalDetectionConditions.LongerDuration) && itemToValidate < 1) 
                {
                    this.AddError(propertyName, AtypicalDetectionResource.LongerDurationTime_Min);
                }
            }
            // This runs whatever the conditions are, so -2 without LongerDuration gets only the
            // Negative error.
            if (itemToValidate < 0)
            {
                this.AddError(propertyName, AtypicalDetectionResource.LongerDurationTime_Negative);
            }
        }
    }
}
