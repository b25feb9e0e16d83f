/*
 * Validates a vehicle entity by running a fixed list of field checks from Validate, each adding
 * errors to the shared state without stopping the others, and then returning IsValid. Most checks
 * look at one field, but several depend on another: the housing number on the housing type, the
 * disabling motive on the active flag and on whether the entity is new, the one-way mode on the
 * booking mode, and the out-of-fleet flag on the active flag. Optional strings are length-checked
 * only when non-empty, and numeric and distance fields only when present.
 */
using FenteVel.BusinessObject.Resources.Vehicles;
using FenteVel.Entities;
using TalraLor.Entities;
using DaldeZo.Library.Validation;
using System.ComponentModel.DataAnnotations;
using UnitsNet;

namespace FenteVel.BusinessObject.Validation
{
    public class VehicleValidation : ValidationService<VehicleEntity>
    {
        public override bool Validate(VehicleEntity itemToValidate)
        {
            this.Clear();

            this.ValidateRegistration(itemToValidate.RegistrationId, nameof(VehicleEntity.RegistrationId), false);
            this.ValidateHousingNumber(itemToValidate.HousingNumber, itemToValidate.HousingType, nameof(VehicleEntity.HousingNumber), false);
            // Parking and rate category are checked by id but reported under the navigation
            // property names.
            ValidateParking(itemToValidate.ParkingId, nameof(VehicleEntity.Parking), false);
            ValidateRateCategory(itemToValidate.RateCategoryId, nameof(VehicleEntity.RateCategory), false);
            ValidateDisplayedRegistration(itemToValidate.DisplayedRegistrationNumber, nameof(VehicleEntity.DisplayedRegistrationNumber), false);
            ValidateBatteryLevel(itemToValidate.MinBatteryLevel, nameof(VehicleEntity.MinBatteryLevel), false);
            ValidateMaxAutonomyDistance(itemToValidate.MaxAutonomyDistance, nameof(VehicleEntity.MaxAutonomyDistance), false);
            ValidateMileage(itemToValidate, false);
            ValidateFuelCode(itemToValidate.FuelCode1, nameof(VehicleEntity.FuelCode1), false);
            ValidateFuelCode(itemToValidate.FuelCode2, nameof(VehicleEntity.FuelCode2), false);
            ValidateDescription(itemToValidate.Description, nameof(VehicleEntity.Description), false);
            ValidateRenterName(itemToValidate.RenterName, nameof(VehicleEntity.RenterName), false);
            ValidateRenterEmail(itemToValidate.RenterEmail, nameof(VehicleEntity.RenterEmail), false);
            ValidateRenterPhoneNumber(itemToValidate.RenterPhoneNumber, nameof(VehicleEntity.RenterPhoneNumber), false);
            ValidateCost(itemToValidate.Rent, nameof(VehicleEntity.Rent), false);
            ValidateCost(itemToValidate.CleaningMonthlyPrice, nameof(VehicleEntity.CleaningMonthlyPrice), false);
            ValidateCost(itemToValidate.CallCenterMonthlyPrice, nameof(VehicleEntity.CallCenterMonthlyPrice), false);
            // An Id still at its default value marks a vehicle being created, which exempts it
            // from needing a disabling motive.
            ValidateLastDisablingMotive(itemToValidate.LastDisablingMotive, itemToValidate.Active, itemToValidate.Id == default, nameof(VehicleEntity.LastDisablingMotive), false);
            ValidateIsOutOfFleetOrActive(itemToValidate.Active, itemToValidate.IsOutOfFleet, nameof(VehicleEntity.IsOutOfFleet), false);
            ValidateCarSharingMode(itemToValidate.VehicleCarSharingMode, itemToValidate.VehicleBookingMode, nameof(VehicleEntity.VehicleCarSharingMode), false);

            return this.IsValid;
        }


        private void ValidateRegistration(int itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            this.ValidateIntUpper(0, itemToValidate, propertyName, VehicleResource.Registration_Required);
        }

        private void ValidateHousingNumber(string itemToValidate, HousingTypeEntityEnum housingType, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // Only vehicles whose housing type is not Unconnected need a housing number; those
            // then also get the 100-character limit, with messages from the housing resources.
            if (housingType != HousingTypeEntityEnum.Unconnected)
            {
                if (this.ValidateStringRequired(itemToValidate, propertyName, TalraLor.BusinessObject.Resources.Housing.HousingResource.Number_Required))
                {
                    this.ValidateStringLength(itemToValidate, 100, propertyName, TalraLor.BusinessObject.Resources.Housing.HousingResource.Number_Length);
                }
            }
        }

        private void ValidateParking(System.Guid itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // Guid.Empty, the default Guid, counts as no parking chosen.
            if (itemToValidate == System.Guid.Empty)
            {
                this.AddError(propertyName, VehicleResource.Parking_Required);
            }
        }

        private void ValidateRateCategory(System.Guid itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            if (itemToValidate == System.Guid.Empty)
            {
                this.AddError(propertyName, VehicleResource.Category_Required);
            }
        }

        private void ValidateDisplayedRegistration(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            if (!string.IsNullOrEmpty(itemToValidate))
            {
                this.ValidateStringLength(itemToValidate, 25, propertyName, VehicleResource.DisplayedRegistrationNumber_Length);
            } 
        }

        private void ValidateBatteryLevel(int? itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            if (itemToValidate.HasValue)
            {
                // Null skips the check; a present value is checked against the range 0 to 24000.
                this.ValidateIntRange(itemToValidate.Value, 0, 24000, propertyName, VehicleResource.MinBatteryLevel_Range);
            } 
        }

        private void ValidateMaxAutonomyDistance(Length? itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // The limit is kept as a Length so it can be compared with a value in any unit; values
            // below zero or above it are rejected.
            Length autotonomyDistanceMaxValue = Length.FromKilometers(10000);

            if (itemToValidate.HasValue && ((itemToValidate > autotonomyDistanceMaxValue) || (itemToValidate < Length.Zero)))
            {
                // The message shows the limit in the caller's unit: a value given in miles reports
                // roughly 6214 miles rather than 10000 km.
                this.AddError(propertyName, string.Format(VehicleResource.MaxAutonomyDistance_Range, autotonomyDistanceMaxValue.ToUnit(itemToValidate.Value.Unit).ToString()));
            } 
        }

        private void ValidateCost(decimal? itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // Zero passes; only a negative amount adds an error, keyed by an empty string and with
            // the property name written into the text, e.g. 'Rent : ' followed by the resource
            // message.
            if (itemToValidate.HasValue && itemToValidate.Value < 0)
            {
                this.AddError(string.Empty, propertyName + " : " + VehicleResource.Category_Required);
            }
        }

        private void ValidateMileage(VehicleEntity itemToValidate, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // Start and end distances must each be non-negative when present.
            if (itemToValidate.StartDistance.HasValue)
            {
                if (itemToValidate.StartDistance.Value < Length.Zero)
                {
                    this.AddError(nameof(VehicleEntity.StartDistance), VehicleResource.StartDistance_Positive);
                }
            }

            if (itemToValidate.EndDistance.HasValue)
            {
                if (itemToValidate.EndDistance.Value < Length.Zero)
                {
                    this.AddError(nameof(VehicleEntity.EndDistance), VehicleResource.EndDistance_Positive);
                }

                // Lifted nullable comparison yields false when StartDistance is null, so this
                // ordering check applies only when both are set. With start 1000 km and end 1000
                // km the end is rejected, as equal readings fail too; a negative end can get both
                // this and the sign error.
                if (itemToValidate.EndDistance <= itemToValidate.StartDistance)
                {
                    this.AddError(nameof(VehicleEntity.EndDistance), VehicleResource.EndDistance_GreaterThanStart);
                }
            }
        }

        private void ValidateLastDisablingMotive(string itemToValidate, bool isVehicleActive, bool isCreation, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // An existing vehicle that is inactive must give a reason; new vehicles and active
            // ones may leave it empty.
            if (!isVehicleActive && !isCreation)
            {
                this.ValidateStringRequired(itemToValidate, propertyName, VehicleResource.LastDisablingMotive_Required);
            }

            // The 240-character limit applies whenever a motive is given, active or not.
            if (!string.IsNullOrEmpty(itemToValidate))
            {
                this.ValidateStringLength(itemToValidate, 240, propertyName, VehicleResource.LastDisablingMotive_Length);
            }
        }

        private void ValidateFuelCode(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // Fuel codes are optional and, when given, at most 8 characters; both fuel code fields
            // share this helper.
            if (!string.IsNullOrEmpty(itemToValidate))
            {
                this.ValidateStringLength(itemToValidate, 8, propertyName, VehicleResource.FuelCode_Length);
            }
        }

        private void ValidateDescription(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // Descriptions up to 500 characters, like renter names up to 50 below, are checked
            // only when non-empty.
            if (!string.IsNullOrEmpty(itemToValidate))
            {
                this.ValidateStringLength(itemToValidate, 500, propertyName, VehicleResource.Description_Length);
            }
        }

        private void ValidateRenterName(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            if (!string.IsNullOrEmpty(itemToValidate))
            {
                this.ValidateStringLength(itemToValidate, 50, propertyName, VehicleResource.RenterName_Length);
            }
        }

        private void ValidateRenterEmail(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            if (!string.IsNullOrEmpty(itemToValidate))
            {
                // The format is checked only when the length check returns true, so an overlong
                // address gets only the length error; the format test itself is the
                // DataAnnotations EmailAddressAttribute.
                if (this.ValidateStringLength(itemToValidate, 100, propertyName, VehicleResource.RenterEmail_Length))
                {
                    var emailAttribute = new EmailAddressAttribute();
                    if (!emailAttribute.IsValid(itemToValidate))
                    {
                        this.AddError(propertyName, VehicleResource.RenterEmail_Format);
                    }
                }
            }
        }

        private void ValidateRenterPhoneNumber(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // There is no emptiness guard here, so null or empty handling for the phone number is
            // left to ValidateStringLength.
            this.ValidateStringLength(itemToValidate, 20, propertyName, VehicleResource.RenterPhoneNumber_Length);
        }

        private void ValidateCarSharingMode(VehicleCarSharingModeEnum itemToValidate, VehicleBookingModeEnum bookingMode, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // OneWay car sharing is allowed only with the OnBooking booking mode: OneWay with any
            // other mode is rejected, while other sharing modes pass with any booking mode.
            if (bookingMode != VehicleBookingModeEnum.OnBooking && itemToValidate == VehicleCarSharingModeEnum.OneWay)
            {
                this.AddError(propertyName, VehicleResource.OneWayOnBooking_Error);
            }
        }

        private void ValidateIsOutOfFleetOrActive(bool isVehicleActive, bool isOutOfFleet, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            // A vehicle cannot be both active and out of fleet; the error is keyed under
            // IsOutOfFleet.
            if (isVehicleActive && isOutOfFleet)
            {
                this.AddError(propertyName, VehicleResource.OutOfFleet_Active_Error);
            }
        }
    }
}
