/*
 * Checks a ModelEntity. Description is required and capped at 4000 characters, while the two
 * durations, the start time and the rank are nullable and checked against zero only when set. A
 * cross-field check then compares MaxDuration with MinDuration and reports under MaxDuration.
 * Validate calls Clear() once and runs every helper with clearDictionary false, so all results are
 * collected before IsValid is returned.
 */
#region

using ENvoice.BusinessObject.Resources;
using ENvoice.Entities;
using DaldeZo.Library.Validation;

#endregion

namespace ENvoice.BusinessObject.Validation
{
    public class ModelValidation : ValidationService<ModelEntity>
    {
        #region IValidationService methods

        public override bool Validate(ModelEntity itemToValidate)
        {
            Clear();
            ValidateDescription(itemToValidate.Description, "Description", false);
            ValidateDuration(itemToValidate.MinDuration, "MinDuration", false);
            ValidateDuration(itemToValidate.MaxDuration, "MaxDuration", false);
            // Runs after the individual duration checks. MaxDuration is the value under test and
            // MinDuration the bound passed to ValidateIntLower.
            CompareDurations(itemToValidate.MaxDuration, itemToValidate.MinDuration, "MaxDuration", false);
            ValidateTime(itemToValidate.StartTime, "StartTime", false);
            ValidateRank(itemToValidate.Rank, "Rank", false);

            return IsValid;
        }

        #endregion

        #region local methods

        private void ValidateDescription(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            if (ValidateStringRequired(itemToValidate, propertyName, ModelResource.Description_Required)) {
                ValidateStringLength(itemToValidate, 4000, propertyName, ModelResource.Description_Length);
            }
        }

        private void ValidateDuration(int? itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            // A null duration skips the check, so leaving either duration unset adds nothing here.
            if (itemToValidate.HasValue)
                ValidateIntLower(itemToValidate.Value, 0, propertyName, ModelResource.Duration_Positive);
        }

        private void CompareDurations(int? maxDuration, int? minDuration, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            // Both values must be set for the ordering to be checked. For example, MinDuration 30
            // with MaxDuration null adds nothing.
            if (maxDuration.HasValue && minDuration.HasValue)
                ValidateIntLower(maxDuration.Value, minDuration.Value, propertyName, ModelResource.MaxDurationGreaterThanMinDuration);
        }

        private void ValidateTime(int? itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            if (itemToValidate.HasValue)
                ValidateIntLower(itemToValidate.Value, 0, propertyName, ModelResource.Time_Positive);
        }

        /// <summary>
        /// Same shape as ValidateDuration and ValidateTime: null skips the check, and a value is
        /// compared against 0 with its own Rank_Positive message.
        /// </summary>
        private void ValidateRank(int? itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            if (itemToValidate.HasValue)
                ValidateIntLower(itemToValidate.Value, 0, propertyName, ModelResource.Rank_Positive);
        }

        #endregion
    }
}
