using DaldeZo.Library.Validation;
using Wheeler.Entities;

namespace Wheeler.BusinessObject.Validation
{
    /// <summary>
    ///     Validation service for Bike class.
    /// </summary>
    public class BikeValidation : ValidationService<BikeEntity>
    {
        /// <summary>
        ///     Validate entity.
        /// </summary>
        /// <param name="itemToValidate">Entity to validate.</param>
        /// <returns>Is valid?</returns>
        public override bool Validate(BikeEntity itemToValidate)
        {
            this.Clear();

            return this.IsValid;
        }
    }
}
