/*
 * Validates an organization's settings in one pass: Validate calls Clear once, then runs sixteen
 * helpers in sequence, each given clearDictionary false so results from all of them accumulate
 * before IsValid is read. The helpers cover required fields and text lengths, numeric ranges on
 * nullable values that are skipped when null, a self-parent check, and cross-field rules tying
 * carpooling, tracking, registration, electric-vehicle incentives and contract types together.
 * Each helper checks its own fields independently, so one failure does not stop the others.
 */
using System;
using FenteVel.Entities;
using DaldeZo.Library.Validation;
using FenteVel.BusinessObject.Resources.Sites;

namespace FenteVel.BusinessObject.Validation
{
    public class OrganizationValidation : ValidationService<OrganizationEntity>
    {
        public override bool Validate(OrganizationEntity itemToValidate)
        {
            base.Clear();

            ValidateName(itemToValidate.Name, nameof(itemToValidate.Name), false);
            ValidateCallCenterPhone(itemToValidate.CallCenterPhone, nameof(itemToValidate.CallCenterPhone), false);
            ValidateDataProtectionEmail(itemToValidate.DataProtectionEmail, nameof(itemToValidate.DataProtectionEmail), false);
            ValidateBookingMaximumDuration(itemToValidate.BookingMaximumDuration, nameof(itemToValidate.BookingMaximumDuration), false);
            ValidateBookingMaximumPlanningDelay(itemToValidate.BookingMaximumPlanningDelay, nameof(itemToValidate.BookingMaximumPlanningDelay), false);
            ValidatePaymentTagPrefix(itemToValidate.PaymentTagPrefix, nameof(itemToValidate.PaymentTagPrefix), false);
            ValidateProposedVehicleLimit(itemToValidate.ProposedVehicleLimit, nameof(itemToValidate.ProposedVehicleLimit), false);
            ValidateParent(itemToValidate.ParentId, itemToValidate.Id, nameof(itemToValidate.Parent), false);
            ValidateActivityCenterDescription(itemToValidate.ActivityCenterDescription, nameof(itemToValidate.ActivityCenterDescription), false);
            ValidateCustomerSupportName(itemToValidate.CustomerSupportName, nameof(itemToValidate.CustomerSupportName), false);
            ValidateCustomerSupportPhoneNumber(itemToValidate.CustomerSupportPhoneNumber, nameof(itemToValidate.CustomerSupportPhoneNumber), false);
            // The cross-field rules from here on each take two entity values and key their error
            // to one property name.
            ValidateCarpoolingAndDestination(itemToValidate.IsCarpooling, itemToValidate.BookingDestinationEnabled, nameof(itemToValidate.IsCarpooling), false);
            // The tracking rule needs both the enabled flag and the delay, and its error is keyed
            // to the delay field.
            ValidateTrackingDelayOption(itemToValidate.BookingTrackingDelayEnabled, itemToValidate.BookingTrackingDelaySeconds, nameof(itemToValidate.BookingTrackingDelaySeconds), false);
            ValidateActive(itemToValidate.Active, itemToValidate.RegistrationEnabled, nameof(itemToValidate.Active), false);
            ValidateIncentivizeElectricVehicleEnabled(itemToValidate.IncentivizeElectricVehicleEnabled, itemToValidate.ProposedVehicleLimit, nameof(itemToValidate.Active), false);
            ValidateProContractType(itemToValidate.RegistrationProContractType, itemToValidate.RegistrationPersonalContract, nameof(itemToValidate.RegistrationProContractType), false);


            return base.IsValid;
        }

        private void ValidateName(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            base.ClearDictionary(clearDictionary);
            // Length is checked only when the name passes the required check.
            if (base.ValidateStringRequired(itemToValidate, propertyName, OrganizationResource.Name_Required))
            {
                base.ValidateStringLength(itemToValidate, 200, propertyName, OrganizationResource.Name_Length);
            }
        }

        private void ValidateCallCenterPhone(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            base.ClearDictionary(clearDictionary);
            // There is no required check here; the phone is only length-limited to 100.
            base.ValidateStringLength(itemToValidate, 100, propertyName, OrganizationResource.CallCenterPhone_Length);
        }

        private void ValidateDataProtectionEmail(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            base.ClearDictionary(clearDictionary);
            // Like the name, the email is required and only then length-checked against 200.
            if (base.ValidateStringRequired(itemToValidate, propertyName, OrganizationResource.DataProtectionEmail_Required))
            {
                base.ValidateStringLength(itemToValidate, 200, propertyName, OrganizationResource.DataProtectionEmail_Length);
            }
        }

        private void ValidateBookingMaximumDuration(int? itemToValidate, string propertyName, bool clearDictionary = true)
        {
            base.ClearDictionary(clearDictionary);
            // Null means no value was set and skips the range check; a value such as 400 is passed
            // to ValidateIntRange with bounds 0 and 365.
            if (itemToValidate != null)
            {
                base.ValidateIntRange((int)itemToValidate, 0, 365, propertyName, OrganizationResource.BookingMaximumDuration_OutOfRange);
            }
        }

        private void ValidateBookingMaximumPlanningDelay(int? itemToValidate, string propertyName, bool clearDictionary = true)
        {
            base.ClearDictionary(clearDictionary);
            // Same nullable handling and 0 to 365 bounds as the maximum duration.
            if (itemToValidate != null)
            {
                base.ValidateIntRange((int)itemToValidate, 0, 365, propertyName, OrganizationResource.BookingMaximumPlanningDelay_OutOfRange);
            }
        }

        private void ValidatePaymentTagPrefix(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            base.ClearDictionary(clearDictionary);
            // The prefix must pass a minimum of 3 before the maximum of 6 is checked, and both
            // report PaymentTagPrefix_Length; e.g. a 2-character prefix stops at the first call.
            if (base.ValidateStringMinLength(itemToValidate, 3, propertyName, OrganizationResource.PaymentTagPrefix_Length))
            {
                base.ValidateStringLength(itemToValidate, 6, propertyName, OrganizationResource.PaymentTagPrefix_Length);
            }
        }

        private void ValidateProposedVehicleLimit(byte? itemToValidate, string propertyName, bool clearDictionary = true)
        {
            base.ClearDictionary(clearDictionary);
            // Null skips the check; otherwise the value goes to ValidateByteRange with bounds 1
            // and 5.
            if (itemToValidate != null)
            {
                base.ValidateByteRange((byte)itemToValidate, 1, 5, propertyName, OrganizationResource.ProposedVehicleLimit_Range);
            }
        }

        private void ValidateParent(Guid? parentId, Guid organizationId, string propertyName, bool clearDictionary = true)
        {
            base.ClearDictionary(clearDictionary);
            // Lifted Guid? comparison: a null parent never equals the id, so only an organization
            // naming itself as parent gets Parent_Same.
            if (parentId == organizationId)
            {
                base.AddError(propertyName, OrganizationResource.Parent_Same);
            }
        }

        private void ValidateActivityCenterDescription(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            base.ClearDictionary(clearDictionary);
            // Null skips the check, but an empty string still goes to the 200 length check; the
            // customer support name below skips both null and empty.
            if (itemToValidate != null)
            {
                base.ValidateStringLength(itemToValidate, 200, propertyName, OrganizationResource.ActivityCenterDescription_Length);
            }
        }

        private void ValidateCustomerSupportName(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            base.ClearDictionary(clearDictionary);
            if (!String.IsNullOrEmpty(itemToValidate))
            {
                // Only a non-empty name is checked against 50 characters.
                base.ValidateStringLength(itemToValidate, 50, propertyName, OrganizationResource.CustomerSupportName_Length);
            }
        }

        private void ValidateCustomerSupportPhoneNumber(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            base.ClearDictionary(clearDictionary);
            // Checked against 20 characters with no null or empty guard.
            base.ValidateStringLength(itemToValidate, 20, propertyName, OrganizationResource.CustomerSupportPhoneNumber_Length);
        }

        private void ValidateCarpoolingAndDestination(bool isCarpooling, bool bookingDestinationEnabled, string propertyName, bool clearDictionary = true)
        {
            base.ClearDictionary(clearDictionary);
            // Carpooling requires booking destinations; carpooling with destinations off adds
            // IsCarpoolingDestination_Error, and every other combination passes.
            if (isCarpooling && !bookingDestinationEnabled)
            {
                base.AddError(propertyName, OrganizationResource.IsCarpoolingDestination_Error);
            }
        }

        private void ValidateTrackingDelayOption(bool isTrackingEnabled, short? delay, string propertName, bool clearDictionary = true)
        {
            base.ClearDictionary(clearDictionary);
            if (isTrackingEnabled)
            {
                // With tracking on, a missing or negative delay is rejected and 0 is accepted;
                // with tracking off the delay is ignored, even if negative.
                if (delay == null || delay<0)
                {
                    base.AddError(propertName, OrganizationResource.BookingTrackingDelay_Error);
                }
            }
        }

        private void ValidateActive(bool active, bool registrationEnabled, string propertName, bool clearDictionary = true)
        {
            base.ClearDictionary(clearDictionary);
            // An inactive organization may not keep registration enabled; an active organization
            // passes whatever the registration flag.
            if (!active && registrationEnabled)
            {
                base.AddError(propertName, OrganizationResource.Validate_Inactive_RegistrationEnabled);
            }
        }

        private void ValidateIncentivizeElectricVehicleEnabled(bool incentivizeElectricVehicleEnabled, byte? proposedVehicleLimit, string propertyName, bool clearDictionary = true)
        {
            base.ClearDictionary(clearDictionary);
            if (incentivizeElectricVehicleEnabled)
            {
                // Lifted byte? comparison: a null limit compares false and passes, while a limit
                // of 1 with the incentive on adds the error.
                if (proposedVehicleLimit < 2)
                {
                    base.AddError(propertyName, OrganizationResource.Validate_IncentivizeElectricVehicleEnabled);
                }
            }
        }

        private void ValidateProContractType(OrganizationProContractType organizationProContractType, OrganizationRegistrationPersonalContract organizationRegistrationPersonalContract, string propertyName, bool clearDictionary = true)
        {
            // Contract type Other demands that the personal contract be NotRequired; any other
            // contract type passes whatever the personal contract setting.
            if (organizationProContractType == OrganizationProContractType.Other && organizationRegistrationPersonalContract != OrganizationRegistrationPersonalContract.NotRequired)
            {
                base.AddError(propertyName, OrganizationResource.RegistrationPersonalContract_Error);
            }
        }
    }
}
