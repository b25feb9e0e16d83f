/*
 * Collects the validation errors of an item of type T in a dictionary keyed by property name, and
 * an empty dictionary means valid. A subclass overrides Validate; calling the base first clears
 * the earlier errors, and then it runs the protected rule helpers. Every helper goes through
 * Check, which records the message only when the rule fails. AddError appends to a property's
 * existing entry instead of replacing it, so several failed rules on one property keep all their
 * messages.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DaldeZo.Library.Validation
{
    /// <summary>
    /// Base of the validators. Errors are kept in ModelState by property name; each ValidateXxx
    /// helper adds its message under propertyName when the rule fails and returns whether it
    /// passed. Min and Max bounds are excluded, Lower, Upper and Range bounds included.
    /// </summary>
    public abstract class ValidationService<T>
    {
        /// <summary>
        /// Public, so callers can read or add entries directly; IsValid looks only at how many
        /// properties hold an entry.
        /// </summary>
        public IDictionary<string, string> ModelState { get; } = new Dictionary<string, string>();

        /// <summary>
        /// Reflects every error added since the last Clear, whether it came from a helper or from a
        /// direct AddError.
        /// </summary>
        public bool IsValid => ModelState.Count == 0;

        /// <summary>
        /// The base clears ModelState and therefore always returns true. An override that calls it
        /// first starts from empty errors; one that does not adds to the errors of the previous
        /// run.
        /// </summary>
        public virtual bool Validate(T itemToValidate)
        {
            Clear();
            return IsValid;
        }

        /// <summary>
        /// A second message for the same property is appended on a new line.
        /// </summary>
        public void AddError(string propertyName, string errorMessage)
        {
            // The indexer overwrites, so the existing text is read first. Adding "Required" and
            // then "Too long" under Name stores "Required", a newline and "Too long".
            ModelState[propertyName] = ModelState.TryGetValue(propertyName, out var existing)
                ? existing + Environment.NewLine + errorMessage
                : errorMessage;
        }

        public void Clear()
        {
            ModelState.Clear();
        }

        /// <summary>
        /// Lets a subclass choose by flag whether a run starts from empty errors or adds to the
        /// current ones.
        /// </summary>
        protected void ClearDictionary(bool clearDictionary)
        {
            if (clearDictionary)
                Clear();
        }

        /// <summary>
        /// All helpers pass through here and return the same flag. Combined with &amp;&amp; they
        /// stop at the first failure; called one after another they collect every message.
        /// </summary>
        private bool Check(bool isValid, string propertyName, string errorMessage)
        {
            if (!isValid)
                AddError(propertyName, errorMessage);

            return isValid;
        }

        #region String

        /// <summary>
        /// Null and empty fail, but a string of spaces passes, unlike the next rule.
        /// </summary>
        protected bool ValidateStringRequired(string itemToValidate, string propertyName, string errorMessage)
            => Check(!string.IsNullOrEmpty(itemToValidate), propertyName, errorMessage);

        protected bool ValidateStringRequiredAndNotWhiteSpace(string itemToValidate, string propertyName, string errorMessage)
            => Check(!string.IsNullOrWhiteSpace(itemToValidate), propertyName, errorMessage);

        /// <summary>
        /// Null passes: only a present value is held to maxLength characters.
        /// </summary>
        protected bool ValidateStringLength(string itemToValidate, int maxLength, string propertyName, string errorMessage)
            => Check(itemToValidate == null || itemToValidate.Length <= maxLength, propertyName, errorMessage);

        /// <summary>
        /// Null fails here, unlike in ValidateStringLength, so with minLength 0 an empty string
        /// passes while null does not.
        /// </summary>
        protected bool ValidateStringMinLength(string itemToValidate, int minLength, string propertyName, string errorMessage)
            => Check(itemToValidate != null && itemToValidate.Length >= minLength, propertyName, errorMessage);

        /// <summary>
        /// Null or empty passes; otherwise every character must be a hexadecimal digit.
        /// </summary>
        protected bool ValidateHexString(string itemToValidate, string propertyName, string errorMessage)
            => Check(itemToValidate == null || itemToValidate.All(Uri.IsHexDigit), propertyName, errorMessage);

        #endregion

        #region Date

        /// <summary>
        /// Both null and default(DateTime), which is DateTime.MinValue, fail, so a date that was
        /// never set is caught even when it is not null.
        /// </summary>
        protected bool ValidateDateRequired(DateTime? itemToValidate, string propertyName, string errorMessage)
            => Check(itemToValidate.HasValue && itemToValidate.Value != default, propertyName, errorMessage);

        /// <summary>
        /// laterDate must come strictly after date.
        /// </summary>
        protected bool ValidateDateUlterior(DateTime date, DateTime laterDate, string propertyName, string errorMessage)
            => Check(laterDate > date, propertyName, errorMessage);

        #endregion

        #region Numbers

        /// <summary>
        /// Strict bound: with min 0, a value of 0 fails and 1 passes.
        /// </summary>
        protected bool ValidateIntMin(int itemToValidate, int min, string propertyName, string errorMessage)
            => Check(itemToValidate > min, propertyName, errorMessage);

        /// <summary>
        /// Passes when itemToValidate >= lower, e.g. (maxDuration, minDuration).
        /// </summary>
        protected bool ValidateIntLower(int itemToValidate, int lower, string propertyName, string errorMessage)
            => Check(itemToValidate >= lower, propertyName, errorMessage);

        /// <summary>
        /// Passes when itemToValidate &lt;= upper; callers also write (0, value) to require a
        /// value of at least 0.
        /// </summary>
        protected bool ValidateIntUpper(int itemToValidate, int upper, string propertyName, string errorMessage)
            => Check(itemToValidate <= upper, propertyName, errorMessage);

        /// <summary>
        /// Both ends are included: with min 1 and max 10, the values 1 and 10 pass, while 0 and 11
        /// fail.
        /// </summary>
        protected bool ValidateIntRange(int itemToValidate, int min, int max, string propertyName, string errorMessage)
            => Check(itemToValidate >= min && itemToValidate <= max, propertyName, errorMessage);

        /// <summary>
        /// Inclusive, like ValidateIntUpper.
        /// </summary>
        protected bool ValidateLongUpper(long itemToValidate, long upper, string propertyName, string errorMessage)
            => Check(itemToValidate <= upper, propertyName, errorMessage);

        /// <summary>
        /// Strict, like the int version: with min 5, a value of 5 fails.
        /// </summary>
        protected bool ValidateShortMin(short itemToValidate, short min, string propertyName, string errorMessage)
            => Check(itemToValidate > min, propertyName, errorMessage);

        /// <summary>
        /// Strict upper bound: with max 100, a value of 100 fails and 99 passes.
        /// </summary>
        protected bool ValidateShortMax(short itemToValidate, short max, string propertyName, string errorMessage)
            => Check(itemToValidate < max, propertyName, errorMessage);

        protected bool ValidateShortLower(short itemToValidate, short lower, string propertyName, string errorMessage)
            => Check(itemToValidate >= lower, propertyName, errorMessage);

        protected bool ValidateShortRange(short itemToValidate, short min, short max, string propertyName, string errorMessage)
            => Check(itemToValidate >= min && itemToValidate <= max, propertyName, errorMessage);

        /// <summary>
        /// Strict: with min 0, every byte except 0 passes.
        /// </summary>
        protected bool ValidateByteMin(byte itemToValidate, byte min, string propertyName, string errorMessage)
            => Check(itemToValidate > min, propertyName, errorMessage);

        protected bool ValidateByteMax(byte itemToValidate, byte max, string propertyName, string errorMessage)
            => Check(itemToValidate < max, propertyName, errorMessage);

        protected bool ValidateByteRange(byte itemToValidate, byte min, byte max, string propertyName, string errorMessage)
            => Check(itemToValidate >= min && itemToValidate <= max, propertyName, errorMessage);

        /// <summary>
        /// Strict, so with min 0 a value of 0m fails and 0.01m passes.
        /// </summary>
        protected bool ValidateDecimalMin(decimal itemToValidate, decimal min, string propertyName, string errorMessage)
            => Check(itemToValidate > min, propertyName, errorMessage);

        protected bool ValidateDecimalMax(decimal itemToValidate, decimal max, string propertyName, string errorMessage)
            => Check(itemToValidate < max, propertyName, errorMessage);

        /// <summary>
        /// Inclusive counterparts of the two rules above: 0m passes a lower bound of 0.
        /// </summary>
        protected bool ValidateDecimalLower(decimal itemToValidate, decimal lower, string propertyName, string errorMessage)
            => Check(itemToValidate >= lower, propertyName, errorMessage);

        protected bool ValidateDecimalUpper(decimal itemToValidate, decimal upper, string propertyName, string errorMessage)
            => Check(itemToValidate <= upper, propertyName, errorMessage);

        #endregion
    }
}
