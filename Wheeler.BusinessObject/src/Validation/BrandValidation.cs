using DaldeZo.Library.Validation;
using Wheeler.BusinessObject.Resources;
using Wheeler.Entities;

namespace Wheeler.BusinessObject.Validation
{
    /// <summary>
    ///     Validation service for Brand class.
    /// </summary>
    public class BrandValidation : ValidationService<BrandEntity>
    {
        /// <summary>
        ///     Validate entity.
        /// </summary>
        /// <param name="itemToValidate">Entity to validate.</param>
        /// <returns>Is valid?</returns>
        public override bool Validate(BrandEntity itemToValidate)
        {
            this.Clear();
            this.ValidateName(itemToValidate.Name, nameof(itemToValidate.Name), false);
            this.ValidatePicture(itemToValidate.Picture, nameof(itemToValidate.Picture), false);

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

            // The length check runs only when the required check passes, so a missing name reports
            // one error, not two.
            if (this.ValidateStringRequired(itemToValidate, propertyName, BrandResource.Name_Required))
            {
                this.ValidateStringLength(itemToValidate, 100, propertyName, BrandResource.Name_Length);
            }
        }

        /// <summary>
        ///     Validate Picture property.
        /// </summary>
        /// <param name="itemToValidate">Value of property to validate.</param>
        /// <param name="propertyName">Name of property to validate. For error dictionary.</param>
        /// <param name="clearDictionary">Indicates if error dictionary should be cleared.</param>
        public void ValidatePicture(byte[] itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // A null picture is accepted; a non-null one may hold up to 20480 bytes.
            if (itemToValidate != null && itemToValidate.Length > 20480)
            {
                this.AddError(propertyName, BrandResource.Picture_Length);
            }
        }
    }
}
