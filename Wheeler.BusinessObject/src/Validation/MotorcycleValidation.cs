using DaldeZo.Library.Validation;
using Wheeler.Entities;


using Wheeler.BusinessObject.Resources;
namespace Wheeler.BusinessObject.Validation
{
    /// <summary>
    ///     Validation service for Motorcycle class.
    /// </summary>
    public class MotorcycleValidation : ValidationService<MotorcycleEntity>
    {
        /// <summary>
        ///     Validate entity.
        /// </summary>
        /// <param name="itemToValidate">Entity to validate.</param>
        /// <returns>Is valid?</returns>
        public override bool Validate(MotorcycleEntity itemToValidate)
        {
            // No rule applies, so any motorcycle entity is reported valid.
            this.Clear();

            return this.IsValid;
        }
    }
}
