using DaldeZo.Library.Validation;

namespace ENvoice.BusinessObject.Validation
{
    /// <summary>
    /// Base class for validation
    /// </summary>
    public class BaseValidation<T> : ValidationService<T>
    {
        /// <summary>
        /// Validates the specified item to validate.
        /// </summary>
        /// <param name="itemToValidate">The item to validate.</param>
        /// <returns></returns>
        public override bool Validate(T itemToValidate)
        {
            // Clears earlier errors and checks nothing more, so any item is reported valid unless
            // a subclass adds rules.
            Clear();
            return IsValid;
        }
    }
}
