using DaldeZo.Library.Validation;
using Wheeler.Entities;
using Wheeler.BusinessObject.Resources;
namespace Wheeler.BusinessObject.Validation
{
    /// <summary>
    ///     Validation service for HousingConfigurationVehicle class.
    /// </summary>
    public class HousingConfigurationVehicleValidation : ValidationService<HousingConfigurationVehicleEntity>
    {
        /// <summary>
        ///     Validate entity.
        /// </summary>
        /// <param name="itemToValidate">Entity to validate.</param>
        /// <returns>Is valid?</returns>
        public override bool Validate(HousingConfigurationVehicleEntity itemToValidate)
        {
            this.Clear();

            this.ValidateHousingConfiguration(itemToValidate.HousingConfigurationId, nameof(itemToValidate.HousingConfigurationId), false);
            this.ValidateVehicle(itemToValidate.VehicleId, nameof(itemToValidate.VehicleId), false);

            return this.IsValid;
        }

        /// <summary>
        ///     Validate HousingConfigurationId property.
        /// </summary>
        /// <param name="itemToValidate">Value of property to validate.</param>
        /// <param name="propertyName">Name of property to validate. For error dictionary.</param>
        /// <param name="clearDictionary">Indicates if error dictionary should be cleared.</param>
        public void ValidateHousingConfiguration(int itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // The error text is the required message, but only values below 0 are rejected; 0
            // itself passes.
            this.ValidateIntMin(itemToValidate, 0, propertyName, HousingConfigurationVehicleResource.HousingConfiguration_Required);
        }

        /// <summary>
        ///     Validate VehicleId property.
        /// </summary>
        /// <param name="itemToValidate">Value of property to validate.</param>
        /// <param name="propertyName">Name of property to validate. For error dictionary.</param>
        /// <param name="clearDictionary">Indicates if error dictionary should be cleared.</param>
        public void ValidateVehicle(int itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // As with the housing configuration id, 0 passes and only negative ids fail.
            this.ValidateIntMin(itemToValidate, 0, propertyName, HousingConfigurationVehicleResource.Vehicle_Required);
        }
    }
}
