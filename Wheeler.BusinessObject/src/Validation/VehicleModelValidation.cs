using DaldeZo.Library.Validation;
using Wheeler.Entities;
using Wheeler.BusinessObject.Resources;
namespace Wheeler.BusinessObject.Validation
{
    /// <summary>
    ///     Validation service for VehicleModel class.
    /// </summary>
    public class VehicleModelValidation : ValidationService<VehicleModelEntity>
    {
        /// <summary>
        ///     Validate entity.
        /// </summary>
        /// <param name="itemToValidate">Entity to validate.</param>
        /// <returns>Is valid?</returns>
        public override bool Validate(VehicleModelEntity itemToValidate)
        {
            this.Clear();

            this.ValidateName(itemToValidate.Name, nameof(itemToValidate.Name), false);

            // The error is filed under the Brand name while the value checked is BrandId.
            this.ValidateBrand(itemToValidate.BrandId, nameof(itemToValidate.Brand), false);

            return this.IsValid;
        }

        /// <summary>
        ///     Validate Name property.
        /// </summary>
        /// <param name="itemToValidate">Value of property to validate.</param>
        /// <param name="propertyName">Name of property to validate. For error dictionary.</param>
        /// <param name="clearDictionary">Indicates if error dictionary should be cleared.</param>
        public void ValidateName(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            if (this.ValidateStringRequired(itemToValidate, propertyName, VehicleModelResource.Name_Required))
            {
                // Up to 255 characters, matching the StringLength attribute on VehicleModel.Name.
                this.ValidateStringLength(itemToValidate, 255, propertyName, VehicleModelResource.Name_Length);
            }
        }

        /// <summary>
        ///     Validate Brand property.
        /// </summary>
        /// <param name="itemToValidate">Value of property to validate.</param>
        /// <param name="propertyName">Name of property to validate. For error dictionary.</param>
        /// <param name="clearDictionary">Indicates if error dictionary should be cleared.</param>
        public void ValidateBrand(short itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // Only negative ids fail; 0, which the Brand setter stores for a null brand, passes.
            this.ValidateIntMin(itemToValidate, 0, propertyName, VehicleModelResource.Brand_Required);
        }
    }
}
