/*
 * Validates a location entity field by field, with some rules that depend on its LocationType.
 * BetweenSite and Address locations skip the name requirement and skip postal code and city checks
 * entirely. ParkingLot locations need a customer id and a radius of at least 1. Validate clears
 * once, runs every check in a fixed order with false so the steps do not clear, and returns
 * IsValid.
 */
using DaldeZo.Library.Validation;
using LORMEVEX.Entities;
using LORMEVEX.BusinessObject.Validation.Resources;

namespace LORMEVEX.BusinessObject.Validation
{
    public class LocationValidation : ValidationService<LocationEntity>
    {
        public override bool Validate(LocationEntity itemToValidate)
        {
            Clear();
            // LocationType is passed to the name, postal code and city checks, because their
            // required rules change with the type.
            ValidateName(itemToValidate.Name, nameof(LocationEntity.Name), itemToValidate.LocationType, false);
            ValidateAddress(itemToValidate.Address, nameof(LocationEntity.Address), false);
            ValidateAddressAdditionalDetails(itemToValidate.AddressAdditionalDetails, nameof(LocationEntity.AddressAdditionalDetails), false);
            ValidatePostalCode(itemToValidate.PostalCode, nameof(LocationEntity.PostalCode), itemToValidate.LocationType, false);
            ValidateCode(itemToValidate.Code, nameof(LocationEntity.Code), false);
            ValidateCity(itemToValidate.City, nameof(LocationEntity.City), itemToValidate.LocationType, false);
            ValidateLatitude(itemToValidate.Latitude, nameof(LocationEntity.Latitude), false);
            ValidateLongitude(itemToValidate.Longitude, nameof(LocationEntity.Longitude), false);
            ValidateShortName(itemToValidate.ShortName, nameof(LocationEntity.ShortName), false);
            ValidateManagerName(itemToValidate.ManagerName, nameof(LocationEntity.ManagerName), false);
            ValidateManagerPhone(itemToValidate.ManagerPhone, nameof(LocationEntity.ManagerPhone), false);
            ValidateManagerEmail(itemToValidate.ManagerEmail, nameof(LocationEntity.ManagerEmail), false);
            ValidateManagerDepartement(itemToValidate.ManagerDepartement, nameof(LocationEntity.ManagerDepartement), false);
            // A missing customer is reported under LocationType rather than under
            // PantheonCustomerId.
            ValidateLocationTypeAndPantheonCustomerId(itemToValidate.LocationType, itemToValidate.PantheonCustomerId, nameof(LocationEntity.LocationType), false);
            ValidateRadius(itemToValidate, nameof(LocationEntity.Radius), false);
            ValidateSlotNumber(itemToValidate.SlotNumber, nameof(LocationEntity.SlotNumber), false);

            return IsValid;
        }

        private void ValidateName(string itemToValidate, string propertyName, LocationTypeEntityEnum type, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            // For BetweenSite or Address, the || short-circuits before the required check, so an
            // empty name is accepted and only its length, at most 250, is checked. For other
            // types, the length check runs only if the required check returns true.
            if ((type == LocationTypeEntityEnum.BetweenSite) || (type == LocationTypeEntityEnum.Address) || (ValidateStringRequired(itemToValidate, propertyName, LocationValidationResource.Name_Required)))
                ValidateStringLength(itemToValidate, 250, propertyName, LocationValidationResource.Name_Length);
        }

        private void ValidateAddress(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            // Address is required for every location type, unlike the name, postal code and city.
            if (ValidateStringRequired(itemToValidate, propertyName, LocationValidationResource.Address_Required))
                ValidateStringLength(itemToValidate, 250, propertyName, LocationValidationResource.Address_Length);
        }

        private void ValidatePostalCode(string itemToValidate, string propertyName, LocationTypeEntityEnum type, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            // For BetweenSite or Address, neither check runs, so any postal code passes. Otherwise
            // the length check, at most 10, runs only when the required check returns true.
            if ((type != LocationTypeEntityEnum.BetweenSite) && (type != LocationTypeEntityEnum.Address) && (ValidateStringRequired(itemToValidate, propertyName, LocationValidationResource.PostalCode_Required)))
                ValidateStringLength(itemToValidate, 10, propertyName, LocationValidationResource.PostalCode_Length);
        }

        private void ValidateLatitude(decimal itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            // The minimum check runs only when the maximum check returns true, so one value gets
            // at most one error. Both use the Latitude_Required message.
            if (ValidateDecimalMax(itemToValidate, 90, propertyName, LocationValidationResource.Latitude_Required))
                ValidateDecimalMin(itemToValidate, -90, propertyName, LocationValidationResource.Latitude_Required);
        }

        private void ValidateLongitude(decimal itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            // Same max-then-min gating as latitude, with bounds 180 and -180.
            if (ValidateDecimalMax(itemToValidate, 180, propertyName, LocationValidationResource.Longitude_Required))
                ValidateDecimalMin(itemToValidate, -180, propertyName, LocationValidationResource.Longitude_Required);
        }

        private void ValidateShortName(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            // The short name is optional here; only its length, at most 25, is checked.
            ValidateStringLength(itemToValidate, 25, propertyName, LocationValidationResource.ShortName_Length);
        }

        private void ValidateManagerName(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            ValidateStringLength(itemToValidate, 250, propertyName, LocationValidationResource.ManagerName_Length);
        }

        private void ValidateManagerPhone(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            ValidateStringLength(itemToValidate, 250, propertyName, LocationValidationResource.ManagerPhone_Length);
        }

        private void ValidateManagerEmail(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            ValidateStringLength(itemToValidate, 250, propertyName, LocationValidationResource.ManagerEmail_Length);
        }

        private void ValidateManagerDepartement(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            ValidateStringLength(itemToValidate, 250, propertyName, LocationValidationResource.ManagerDepartement_Length);
        }

        private void ValidateLocationTypeAndPantheonCustomerId(LocationTypeEntityEnum itemToValidate, short? pantheonCustomerId, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            // The error is added only when both conditions hold: a ParkingLot with a null
            // PantheonCustomerId. Other types accept a null id.
            if (itemToValidate == LocationTypeEntityEnum.ParkingLot)
                if (pantheonCustomerId == null)
                    AddError(propertyName, LocationValidationResource.Customer_Required);
        }

        private void ValidateRadius(LocationEntity itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            // A ParkingLot radius of 0 fails because its minimum is 1, while the same value passes
            // for any other type. Min and max are also passed as arguments to the message format.
            var min = itemToValidate.LocationType == LocationTypeEntityEnum.ParkingLot ? 1 : 0;
            var max = 1000000;
            ValidateIntRange(itemToValidate.Radius, min, max, propertyName, string.Format(LocationValidationResource.Radius_OutOfRange, min, max));
        }

        private void ValidateSlotNumber(short? itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            // A null slot number is accepted; only a set value is checked against 0.
            if (itemToValidate != null)
            {
                ValidateShortLower(itemToValidate.Value, 0, propertyName, LocationValidationResource.SlotNumber_OutOfRange);
            }
        }

        private void ValidateCode(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            // The code is limited to 2 characters and is not required.
            ValidateStringLength(itemToValidate, 2, propertyName, LocationValidationResource.Code_Length);
        }

        private void ValidateCity(string itemToValidate, string propertyName, LocationTypeEntityEnum type, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            // Same type rule as the postal code: no check for BetweenSite or Address, otherwise
            // required and then at most 100 characters.
            if ((type != LocationTypeEntityEnum.BetweenSite) && (type != LocationTypeEntityEnum.Address) && (ValidateStringRequired(itemToValidate, propertyName, LocationValidationResource.City_Required)))
                ValidateStringLength(itemToValidate, 100, propertyName, LocationValidationResource.City_Length);
        }

        private void ValidateAddressAdditionalDetails(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            ClearDictionary(clearDictionary);
            ValidateStringLength(itemToValidate, 250, propertyName, LocationValidationResource.AddressAdditionalDetails_Length);
        }
    }
}
