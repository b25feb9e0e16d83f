using DaldeZo.Library.Validation;
using Wheeler.Entities;
using Wheeler.BusinessObject.Resources;
namespace Wheeler.BusinessObject.Validation
{
    /// <summary>
    ///     Validation service for Car class.
    /// </summary>
    public class CarValidation : ValidationService<CarEntity>
    {
        /// <summary>
        ///     Validate entity.
        /// </summary>
        /// <param name="itemToValidate">Entity to validate.</param>
        /// <returns>Is valid?</returns>
        public override bool Validate(CarEntity itemToValidate)
        {
            this.Clear();

            this.ValidatePlaceNumber(itemToValidate.PlaceNumber, nameof(itemToValidate.PlaceNumber), false);
            this.ValidateEnvironmentalClass(itemToValidate.EnvironmentalClass, nameof(itemToValidate.EnvironmentalClass), false);

            return this.IsValid;
        }

        /// <summary>
        ///     Validate PlaceNumber property.
        /// </summary>
        /// <param name="itemToValidate">Value of property to validate.</param>
        /// <param name="propertyName">Name of property to validate. For error dictionary.</param>
        /// <param name="clearDictionary">Indicates if error dictionary should be cleared.</param>
        public void ValidatePlaceNumber(byte itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // A value of 0 fails; any byte from 1 up passes.
            this.ValidateIntMin(itemToValidate, 1, propertyName, CarResource.PlaceNumber_Length);
        }

        /// <summary>
        ///     Validate EnvironmentalClass property.
        /// </summary>
        /// <param name="itemToValidate">Value of property to validate.</param>
        /// <param name="propertyName">Name of property to validate. For error dictionary.</param>
        /// <param name="clearDictionary">Indicates if error dictionary should be cleared.</param>
        public void ValidateEnvironmentalClass(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // Only length is checked, with no required check, so an absent value is not reported
            // as missing.
            this.ValidateStringLength(itemToValidate, 255, propertyName, CarResource.EnvironmentalClass_Length);
        }
    }
}
