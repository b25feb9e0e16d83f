using DaldeZo.Library.Validation;
using Wheeler.Entities;
using Wheeler.BusinessObject.Resources;
namespace Wheeler.BusinessObject.Validation
{
    /// <summary>
    ///     Validation service for HousingConfiguration class.
    /// </summary>
    public class HousingConfigurationValidation : ValidationService<HousingConfigurationEntity>
    {
        /// <summary>
        ///     Validate entity.
        /// </summary>
        /// <param name="itemToValidate">Entity to validate.</param>
        /// <returns>Is valid?</returns>
        public override bool Validate(HousingConfigurationEntity itemToValidate)
        {
            this.Clear();

            // Name is the only required field; every identifier and calculation is checked for
            // length only, so absent values pass.
            this.ValidateName(itemToValidate.Name, nameof(itemToValidate.Name), false);
            this.ValidateKilometerIdentifier(itemToValidate.KilometerIdentifier, nameof(itemToValidate.KilometerIdentifier), false);
            this.ValidateKilometerCalculation(itemToValidate.KilometerCalculation, nameof(itemToValidate.KilometerCalculation), false);
            this.ValidatePercentageEnergyLeftIdentifier(itemToValidate.PercentageEnergyLeftIdentifier, nameof(itemToValidate.PercentageEnergyLeftIdentifier), false);
            this.ValidatePercentageEnergyLeftCalculation(itemToValidate.PercentageEnergyLeftCalculation, nameof(itemToValidate.PercentageEnergyLeftCalculation), false);
            this.ValidateAutonomyEnergyLeftIdentifier(itemToValidate.AutonomyEnergyLeftIdentifier, nameof(itemToValidate.AutonomyEnergyLeftIdentifier), false);
            this.ValidateAutonomyEnergyLeftCalculation(itemToValidate.AutonomyEnergyLeftCalculation, nameof(itemToValidate.AutonomyEnergyLeftCalculation), false);
            this.ValidateEnergyIsChargingIdentifier(itemToValidate.EnergyIsChargingIdentifier, nameof(itemToValidate.EnergyIsChargingIdentifier), false);
            this.ValidateEnergyIsChargingCalculation(itemToValidate.EnergyIsChargingCalculation, nameof(itemToValidate.EnergyIsChargingCalculation), false);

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

            if (this.ValidateStringRequired(itemToValidate, propertyName, HousingConfigurationResource.Name_Required))
            {
                this.ValidateStringLength(itemToValidate, 100, propertyName, HousingConfigurationResource.Name_Length);
            }
        }

        /// <summary>
        ///     Validate KilometerIdentifier property.
        /// </summary>
        /// <param name="itemToValidate">Value of property to validate.</param>
        /// <param name="propertyName">Name of property to validate. For error dictionary.</param>
        /// <param name="clearDictionary">Indicates if error dictionary should be cleared.</param>
        public void ValidateKilometerIdentifier(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // Both checks run even when the first fails, so an over-long value that also contains
            // a non-hex character gets two errors for the same property.
            this.ValidateStringLength(itemToValidate, 8, propertyName, HousingConfigurationResource.KilometerIdentifier_Length);
            this.ValidateHexString(itemToValidate, propertyName, HousingConfigurationResource.KilometerIdentifier_HexString);
        }

        /// <summary>
        ///     Validate KilometerCalculation property.
        /// </summary>
        /// <param name="itemToValidate">Value of property to validate.</param>
        /// <param name="propertyName">Name of property to validate. For error dictionary.</param>
        /// <param name="clearDictionary">Indicates if error dictionary should be cleared.</param>
        public void ValidateKilometerCalculation(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // At most 100 characters; the text itself is not checked.
            this.ValidateStringLength(itemToValidate, 100, propertyName, HousingConfigurationResource.KilometerCalculation_Length);
        }

        /// <summary>
        ///     Validate PercentageEnergyLeftIdentifier property.
        /// </summary>
        /// <param name="itemToValidate">Value of property to validate.</param>
        /// <param name="propertyName">Name of property to validate. For error dictionary.</param>
        /// <param name="clearDictionary">Indicates if error dictionary should be cleared.</param>
        public void ValidatePercentageEnergyLeftIdentifier(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // Same rule as the kilometer identifier: at most 8 characters and a hex string.
            this.ValidateStringLength(itemToValidate, 8, propertyName, HousingConfigurationResource.PercentageEnergyLeftIdentifier_Length);
            this.ValidateHexString(itemToValidate, propertyName, HousingConfigurationResource.PercentageEnergyLeftIdentifier_HexString);
        }

        /// <summary>
        ///     Validate PercentageEnergyLeftCalculation property.
        /// </summary>
        /// <param name="itemToValidate">Value of property to validate.</param>
        /// <param name="propertyName">Name of property to validate. For error dictionary.</param>
        /// <param name="clearDictionary">Indicates if error dictionary should be cleared.</param>
        public void ValidatePercentageEnergyLeftCalculation(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            this.ValidateStringLength(itemToValidate, 100, propertyName, HousingConfigurationResource.PercentageEnergyLeftCalculation_Length);
        }

        /// <summary>
        ///     Validate AutonomyEnergyLeftIdentifier property.
        /// </summary>
        /// <param name="itemToValidate">Value of property to validate.</param>
        /// <param name="propertyName">Name of property to validate. For error dictionary.</param>
        /// <param name="clearDictionary">Indicates if error dictionary should be cleared.</param>
        public void ValidateAutonomyEnergyLeftIdentifier(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // Same rule as the kilometer identifier: at most 8 characters and a hex string.
            this.ValidateStringLength(itemToValidate, 8, propertyName, HousingConfigurationResource.AutonomyEnergyLeftIdentifier_Length);
            this.ValidateHexString(itemToValidate, propertyName, HousingConfigurationResource.AutonomyEnergyLeftIdentifier_HexString);
        }

        /// <summary>
        ///     Validate AutonomyEnergyLeftCalculation property.
        /// </summary>
        /// <param name="itemToValidate">Value of property to validate.</param>
        /// <param name="propertyName">Name of property to validate. For error dictionary.</param>
        /// <param name="clearDictionary">Indicates if error dictionary should be cleared.</param>
        public void ValidateAutonomyEnergyLeftCalculation(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            this.ValidateStringLength(itemToValidate, 100, propertyName, HousingConfigurationResource.AutonomyEnergyLeftCalculation_Length);
        }

        /// <summary>
        ///     Validate EnergyIsChargingIdentifier property.
        /// </summary>
        /// <param name="itemToValidate">Value of property to validate.</param>
        /// <param name="propertyName">Name of property to validate. For error dictionary.</param>
        /// <param name="clearDictionary">Indicates if error dictionary should be cleared.</param>
        public void ValidateEnergyIsChargingIdentifier(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // Same rule as the kilometer identifier: at most 8 characters and a hex string.
            this.ValidateStringLength(itemToValidate, 8, propertyName, HousingConfigurationResource.EnergyIsChargingIdentifier_Length);
            this.ValidateHexString(itemToValidate, propertyName, HousingConfigurationResource.EnergyIsChargingIdentifier_HexString);
        }

        /// <summary>
        ///     Validate EnergyIsChargingCalculation property.
        /// </summary>
        /// <param name="itemToValidate">Value of property to validate.</param>
        /// <param name="propertyName">Name of property to validate. For error dictionary.</param>
        /// <param name="clearDictionary">Indicates if error dictionary should be cleared.</param>
        public void ValidateEnergyIsChargingCalculation(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            this.ValidateStringLength(itemToValidate, 100, propertyName, HousingConfigurationResource.EnergyIsChargingCalculation_Length);
        }
    }
}
