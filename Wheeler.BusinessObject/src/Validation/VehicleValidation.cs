/*
 * Checks a VehicleEntity field by field and records errors keyed by property name, using
 * VehicleResource messages and the helpers inherited from ValidationService. Validate calls Clear,
 * runs each field check with clearDictionary set to false, and then returns IsValid. Each check
 * can also be called on its own for a single property, where its default true is passed to
 * ClearDictionary.
 */
using System;
using DaldeZo.Library.Validation;
using Wheeler.BusinessObject.Resources;

namespace Wheeler.BusinessObject.Validation
{
    using Wheeler.Entities;

    public class VehicleValidation : ValidationService<VehicleEntity>
    {
        #region ValidationService

        /// <summary>
        /// Validate the item
        /// </summary>
        /// <param name="itemToValidate">
        /// The vehicle to validate.
        /// </param>
        /// <returns>
        /// <see langword="true" /> if the validation is success otherwise return <see langword="false" />
        /// </returns>
        public override bool Validate(VehicleEntity itemToValidate)
        {
            // Clear runs once here, so the field checks below are all run with false instead of
            // each one clearing on its own.
            this.Clear();

            this.ValidateCommercialName(itemToValidate.CommercialName, nameof(itemToValidate.CommercialName), false);

            this.ValidateCommercialDesignation(itemToValidate.CommercialDesignation, nameof(itemToValidate.CommercialDesignation), false);

            this.ValidateNationalIdentificationCode(itemToValidate.NationalIdentificationCode, nameof(itemToValidate.NationalIdentificationCode), false);

            this.ValidateYear(itemToValidate.Year, nameof(itemToValidate.Year), false);

            this.ValidatePicture(itemToValidate.Picture, nameof(itemToValidate.Picture), false);

            // The literal "VehicleModel" is passed instead of nameof, so the error for
            // VehicleModelId is keyed under "VehicleModel".
            this.ValidateVehicleModel(itemToValidate.VehicleModelId, "VehicleModel", false);

            // The result comes from IsValid after all six checks, so every field is checked even
            // when an earlier one fails.
            return this.IsValid;
        }

        #endregion

        #region Validation Services

        public void ValidateCommercialName(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // The length check runs only when the required check returns true, so a missing value
            // reports only the required message.
            if (this.ValidateStringRequired(itemToValidate, propertyName, VehicleResource.CommercialName_Required))
            {
                this.ValidateStringLength(itemToValidate, 255, propertyName, VehicleResource.CommercialName_Length);
            }
        }

        public void ValidateCommercialDesignation(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            if (this.ValidateStringRequired(itemToValidate, propertyName, VehicleResource.CommercialDesignation_Required))
            {
                this.ValidateStringLength(itemToValidate, 255, propertyName, VehicleResource.CommercialDesignation_Length);
            }
        }

        public void ValidateNationalIdentificationCode(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            if (this.ValidateStringRequired(itemToValidate, propertyName, VehicleResource.NationalIdentificationCode_Required))
            {
                this.ValidateStringLength(itemToValidate, 255, propertyName, VehicleResource.NationalIdentificationCode_Length);
            }
        }

        public void ValidateYear(Int16 itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // The Int16 year is widened to compare against 1900.
            this.ValidateIntMin(itemToValidate, 1900, propertyName, VehicleResource.Year_Length);
        }

        public void ValidatePicture(Byte[] itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // A null picture passes because it is optional. The limit is 150 * 1024 = 153600
            // bytes, so 153600 bytes passes and 153601 adds Picture_Length.
            if (itemToValidate != null && itemToValidate.Length > 150 * 1024)
            {
                // Error message if maximal size of image is reached.
                this.AddError(propertyName, VehicleResource.Picture_Length);
            }
        }

        public void ValidateVehicleModel(int itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // Only a lower bound of 0 is checked, and a failure reports VehicleModel_Required.
            this.ValidateIntMin(itemToValidate, 0, propertyName, VehicleResource.VehicleModel_Required);
        }
        #endregion
    }
}
