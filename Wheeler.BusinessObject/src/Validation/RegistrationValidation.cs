using DaldeZo.Library.Validation;
using Wheeler.Entities;
using Wheeler.BusinessObject.Resources;
namespace Wheeler.BusinessObject.Validation
{
    /// <summary>
    ///     Validation service for Registration class.
    /// </summary>
    public class RegistrationValidation : ValidationService<RegistrationEntity>
    {
        /// <summary>
        ///     Validate entity.
        /// </summary>
        /// <param name="itemToValidate">Entity to validate.</param>
        /// <returns>Is valid?</returns>
        public override bool Validate(RegistrationEntity itemToValidate)
        {
            this.Clear();

            this.ValidateNumber(itemToValidate.Number, nameof(itemToValidate.Number), false);
            this.ValidateIdentificationNumber(itemToValidate.IdentificationNumber, nameof(itemToValidate.IdentificationNumber), false);
            this.ValidatePicture(itemToValidate.Picture, nameof(itemToValidate.Picture), false);
            // The error is filed under "Vehicle" rather than the entity property name, so it
            // attaches to the vehicle field.
            this.ValidateVehicleId(itemToValidate.VehicleId, "Vehicle", false);

            return this.IsValid;
        }
        
        /// <summary>
        ///     Validate Number property.
        /// </summary>
        /// <param name="itemToValidate">Value of property to validate.</param>
        /// <param name="propertyName">Name of property to validate. For error dictionary.</param>
        /// <param name="clearDictionary">Indicates if error dictionary should be cleared.</param>
        public void ValidateNumber(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // The length check runs only after the required check passes, giving at most one error
            // for this field.
            if (this.ValidateStringRequired(itemToValidate, propertyName, RegistrationResource.Number_Required))
            {
                this.ValidateStringLength(itemToValidate, 100, propertyName, RegistrationResource.Number_Length);
            }
        }

        /// <summary>
        ///     Validate IdentificationNumber property.
        /// </summary>
        /// <param name="itemToValidate">Value of property to validate.</param>
        /// <param name="propertyName">Name of property to validate. For error dictionary.</param>
        /// <param name="clearDictionary">Indicates if error dictionary should be cleared.</param>
        public void ValidateIdentificationNumber(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            if (this.ValidateStringRequired(itemToValidate, propertyName, RegistrationResource.IdentificationNumber_Required))
            {
                this.ValidateStringLength(itemToValidate, 100, propertyName, RegistrationResource.IdentificationNumber_Length);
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

            // A null picture is accepted; a non-null one may hold up to 153600 bytes, larger than
            // the brand picture limit of 20480.
            if (itemToValidate != null && itemToValidate.Length > 153600)
            {
                this.AddError(propertyName, RegistrationResource.Picture_Length);
            }
        }

        /// <summary>
        ///     Validate VehicleId property.
        /// </summary>
        /// <param name="itemToValidate">Value of property to validate.</param>
        /// <param name="propertyName">Name of property to validate. For error dictionary.</param>
        /// <param name="clearDictionary">Indicates if error dictionary should be cleared.</param>
        public void ValidateVehicleId(int itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // Only negative ids fail; 0 passes.
            this.ValidateIntMin(itemToValidate, 0, propertyName, RegistrationResource.Vehicle_Required);
        }
    }
}
