using DaldeZo.Library.Validation;
using Wheeler.Entities;


using Wheeler.BusinessObject.Resources;
namespace Wheeler.BusinessObject.Validation
{
    /// <summary>
    ///     Validation service for Scooter class.
    /// </summary>
    public class ScooterValidation : ValidationService<ScooterEntity>
    {
        /// <summary>
        ///     Validate entity.
        /// </summary>
        /// <param name="itemToValidate">Entity to validate.</param>
        /// <returns>Is valid?</returns>
        public override bool Validate(ScooterEntity itemToValidate)
        {
            // No rule applies, so any scooter entity is reported valid.
            this.Clear();

            return this.IsValid;
        }
    }
}
