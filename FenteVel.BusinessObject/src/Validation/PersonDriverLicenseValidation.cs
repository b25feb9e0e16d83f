/*
 * Validates a driver license record: the number is required and up to 50 characters, the country
 * is required and up to 2 characters, the date must not be in the future, and the category must
 * fit the vehicle model type. Validate runs these four checks after one Clear. ValidateFile is
 * separate and checks an uploaded license file's size and the consistency of its content with its
 * extension.
 */
using FenteVel.BusinessObject.Resources.Persons;
using FenteVel.Entities;
using DaldeZo.Library.File;
using DaldeZo.Library.Validation;
using System;
using Wheeler.Entities;

namespace FenteVel.BusinessObject.Validation
{
    public class PersonDriverLicenseValidation : ValidationService<PersonDriverLicenseEntity>
    {
        public override bool Validate(PersonDriverLicenseEntity itemToValidate)
        {
            Clear();

            ValidateNumber(itemToValidate.Number, "Number", false);
            ValidateCountry(itemToValidate.Country, "Country", false);
            ValidateDate(itemToValidate.Date, "Date", false);
            ValidateCategory(itemToValidate.Category, itemToValidate.Type, "Category", false);

            return IsValid;
        }

        /// <summary>
        /// Null or empty content is skipped without error, so the file is optional here. The size
        /// limit comes from the MaxFileSizeAttribute on PersonDriverLicense.LicenseContent; an
        /// oversized file returns before the format check, and both messages are prefixed with
        /// contentName.
        /// </summary>
        public void ValidateFile(string contentName, byte[] itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            if (itemToValidate != null && itemToValidate.Length > 0)
            {
                if (!MaxFileSizeAttribute.IsValid<PersonDriverLicense>(nameof(PersonDriverLicense.LicenseContent), itemToValidate))
                {
                    AddError(propertyName, $"{contentName} : {PersonDriverLicenseResource.LicenseContent_Length}");
                    return;
                }

                // Verify the consistency between file content type and extension.
                if (!new FileFormatHelper().CheckFileConsistency(contentName, itemToValidate))
                    AddError(propertyName, $"{contentName} : {PersonDriverLicenseResource.LicenseContent_InvalidFormat}");
            }
        }

        public void ValidateNumber(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // The length check runs only when the required check returns true, so an empty number
            // gets only Number_Required.
            if (ValidateStringRequired(itemToValidate, propertyName, PersonDriverLicenseResource.Number_Required))
                ValidateStringLength(itemToValidate, 50, propertyName, PersonDriverLicenseResource.Number_Length);
        }

        public void ValidateCountry(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            if (ValidateStringRequired(itemToValidate, propertyName, PersonDriverLicenseResource.Country_Required))
                ValidateStringLength(itemToValidate, 2, propertyName, PersonDriverLicenseResource.Country_Length);
        }

        public void ValidateDate(DateTime itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // The comparison is against UTC now, and only strictly later values fail, so a Date
            // equal to now passes.
            if (itemToValidate > DateTime.UtcNow)
                AddError(propertyName, PersonDriverLicenseResource.Date_Lower);
        }

        public void ValidateCategory(PersonDriverLicenseCategory itemToValidate, VehicleModelType vehicleModelType, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);

            // A Moto or MotoAndCar category fails when the vehicle model type is anything other
            // than Car; other categories are not checked against the type.
            if (itemToValidate == PersonDriverLicenseCategory.Moto || itemToValidate == PersonDriverLicenseCategory.MotoAndCar)
              if (vehicleModelType != VehicleModelType.Car)
                AddError(propertyName, PersonDriverLicenseResource.PersonDriverLicenseCategory_InvalidFormat);
        }
    }
}
