/*
 * Checks a CustomerEntity field by field, and separately checks a list of PreRegistrationTemplate
 * items. Validate resets the inherited error store once with base.Clear. It then calls each helper
 * with clearDictionary set to false, so every failed rule adds an error under its property name
 * through base.AddError, and the result is read from base.IsValid at the end. Several rules
 * compare two fields: day-rate start and end hours, start tolerance against delay between
 * bookings, Bluetooth against virtual key, and the auto-import flag against its folder. The two
 * list checks are public, are not called by Validate, and by default pass true to ClearDictionary
 * first.
 */
using DaldeZo.Library.Validation;
using Pantheon.BusinessObject.Resources;
using Pantheon.Entities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Pantheon.BusinessObject.Validation
{
    public class CustomerValidation : ValidationService<CustomerEntity>
    {
        public override bool Validate(CustomerEntity itemToValidate)
        {
            // Clearing happens here once. Every helper below is passed false for clearDictionary,
            // so its own ClearDictionary call is not asked to clear errors added by earlier
            // helpers.
            base.Clear();

            // Name                
            this.ValidateName(itemToValidate.Name, "Name", false);
            // One logo rule serves both the main logo and the back-office logo, and each is
            // reported under its own property name.
            this.ValidateLogo(itemToValidate.Logo, "Logo", false);
            this.ValidateLogo(itemToValidate.BackOfficeLogo, "BackOfficeLogo", false);
            this.ValidateCallCenterPhone(itemToValidate.CallCenterPhone, "CallCenterPhone", false);
            this.ValidateNotificationColor(itemToValidate.NotificationColor, "NotificationColor", false);
            this.ValidateDataProtectionEmail(itemToValidate.DataProtectionEmail, "DataProtectionEmail", false);
            this.ValidateDataProtectionUrl(itemToValidate.DataProtectionUrl, "DataProtectionUrl", false);
            this.ValidateHelpCenterSubscriberUrl(itemToValidate.HelpCenterSubscriberUrl, "HelpCenterSubscriberUrl", false);
            this.ValidateAndroidAppDownloadUrl(itemToValidate.AndroidAppDownloadUrl, "AndroidAppDownloadUrl", false);
            this.ValidateIOSAppDownloadUrl(itemToValidate.IOSAppDownloadUrl, "IOSAppDownloadUrl", false);
            this.ValidateCardTagPrefix(itemToValidate.CardTagPrefix, "CardTagPrefix", false);
            this.ValidateLoginPageContent(itemToValidate.LoginPageContent, "LoginPageContent", false);
            // Both hours go into one call because the helper compares them to each other once
            // their individual bounds have passed.
            this.ValidateDayRates(itemToValidate.DayRateStartHour, "DayRateStartHour", itemToValidate.DayRateEndHour, "DayRateEndHour", false);
            this.ValidateSignal(itemToValidate.Signal, "Signal", false);
            this.ValidateDelayBetweenBookings(itemToValidate.DelayBetweenBookings, "DelayBetweenBookings", false);
            this.ValidateOnDemandBookingDuration(itemToValidate.OnDemandBookingDuration, "OnDemandBookingDuration", false);
            this.ValidatePercentageEnergyLeftAlert(itemToValidate.PercentageEnergyLeftAlert, "PercentageEnergyLeftAlert", false);
            // DelayBetweenBookings is read a second time here, now against
            // CreationStartToleranceDelay, and an error from this pair is reported only under
            // CreationStartToleranceDelay.
            this.ValidateStartToleranceAndDelayBetweenBookings(
                itemToValidate.CreationStartToleranceDelay,
                "CreationStartToleranceDelay",
                itemToValidate.DelayBetweenBookings,
                "DelayBetweenBookings",
                false);
            this.ValidateBookingStartReminderDelay(itemToValidate.BookingStartReminderDelay, "BookingStartReminderDelay", false);
            this.ValidateBookingStartReminderDelayMinute(itemToValidate.BookingStartReminderDelayMinute, "BookingStartReminderDelayMinute", false);
            // Both flags are passed in, but a conflict is reported only under VirtualKeyEnabled.
            this.ValidateVirtualKeyOption(itemToValidate.BluetoothEnabled, itemToValidate.VirtualKeyEnabled, "VirtualKeyEnabled", false);
            this.ValidatePreRegistrationImportAuto(itemToValidate.PreRegistrationImportAutoEnabled, itemToValidate.PreRegistrationImportAutoFolder, "PreRegistrationImportAutoFolder", false);
            this.ValidateUserDeactivationOptions(itemToValidate.AutomaticUserDeactivationMonthDelay, "AutomaticUserDeactivationMonthDelay", false);
            this.ValidateUserAnonymizationOptions(itemToValidate.AutomaticUserAnonymizationMonthDelay, "AutomaticUserAnonymizationMonthDelay", false);
            this.ValidateAppId(itemToValidate.AppId, "AppId", false);
            this.ValidatePreRegistrationIdexColumnsIgnored(itemToValidate.PreRegistrationIndexColumnsIgnored, "PreRegistrationIndexColumnsIgnored", false);
            // The currency type is passed only so that the error message can name the currency.
            this.ValidateProvisionAmount(itemToValidate.ProvisionAmount, itemToValidate.CurrencyType, "ProvisionAmount", false);
            this.ValidateCreditCardDataRetentionPeriodMonths(itemToValidate.CreditCardDataRetentionPeriodMonths, "CreditCardDataRetentionPeriodMonths", false);

            return base.IsValid;
        }

        /// <summary>
        /// Adds an error under the key "PreRegistrationTemplates" when no item has a Name equal to
        /// ColumnName.Email, so an empty list always fails. A null list makes the LINQ Any call
        /// throw.
        /// </summary>
        public void ValidateEmailRequired(List<PreRegistrationTemplate> itemsToValidate, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);
            if (!itemsToValidate.Any(obj => obj.Name == ColumnName.Email))
            {
                base.AddError("PreRegistrationTemplates", PreRegistrationTemplateResource.EmailTemplate_Required);
            }
        }

        /// <summary>
        /// Groups the items by Name and then by Position, and adds one error for each kind of
        /// duplicate under "PreRegistrationTemplates", so a list can get both errors. For example,
        /// positions 1, 2, 2 form a group of two for position 2 and produce SamePosition_Error,
        /// while an empty list produces neither.
        /// </summary>
        public void ValidatePreRegistrationTemplate(List<PreRegistrationTemplate> itemsToValidate, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);
            if (itemsToValidate.GroupBy(obj => obj.Name).Where(obj => obj.Count() > 1).Count() > 0)
            {
                base.AddError("PreRegistrationTemplates", PreRegistrationTemplateResource.SameName_Error);
            }

            if (itemsToValidate.GroupBy(obj => obj.Position).Where(obj => obj.Count() > 1).Count() > 0)
            {
                base.AddError("PreRegistrationTemplates", PreRegistrationTemplateResource.SamePosition_Error);
            }
        }

        #region Private methods

        /// <summary>
        /// The 50-character length check runs only when ValidateStringRequired returns true.
        /// </summary>
        private void ValidateName(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);
            if (this.ValidateStringRequired(itemToValidate, propertyName, CustomerResource.Name_Required))
            {
                this.ValidateStringLength(itemToValidate, (ushort)50, propertyName, CustomerResource.Name_Length);
            }
        }

        /// <summary>
        /// A null logo is accepted. Only arrays longer than 102400 bytes are rejected, so exactly
        /// 102400 bytes passes and 102401 fails. Unlike most helpers here, this one is public.
        /// </summary>
        public void ValidateLogo(byte[] itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            if (itemToValidate != null && itemToValidate.Length > 102400)
            {
                base.AddError(propertyName, CustomerResource.Logo_Length);
            }
        }
        /// <summary>
        /// A null signal is accepted. Otherwise the check against 6 runs only when the check
        /// against -1 returns true, and both report RssiLevel_Incorrect.
        /// </summary>
        private void ValidateSignal(byte? itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);
            if (itemToValidate.HasValue && this.ValidateShortMin(itemToValidate.Value, -1, propertyName, CustomerResource.RssiLevel_Incorrect))
            {
                this.ValidateShortMax(itemToValidate.Value, (short)6, propertyName, CustomerResource.RssiLevel_Incorrect);
            }
        }

        /// <summary>
        /// Uses the same gating as the signal check, with bounds 4 and 7201, and both failures
        /// share one message.
        /// </summary>
        private void ValidateOnDemandBookingDuration(short itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            if (this.ValidateShortMin(itemToValidate, (short)4, propertyName, CustomerResource.OnDemandBookingDuration_Incorrect))
            {
                this.ValidateShortMax(itemToValidate, (short)7201, propertyName, CustomerResource.OnDemandBookingDuration_Incorrect);
            }
        }

        private void ValidateDelayBetweenBookings(short itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            this.ValidateShortLower(itemToValidate, (short)0, propertyName, CustomerResource.DelayBetweenBookings_Incorrect);
        }

        private void ValidatePercentageEnergyLeftAlert(short itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            this.ValidateShortRange(itemToValidate, 0, 100, propertyName, CustomerResource.PercentageEnergyLeft_Incorrect);
        }


        /// <summary>
        /// The &amp;&amp; chain stops at the first bound check that returns false, and the ordering
        /// comparison runs only when all four pass. Equal hours pass, while a start of 20 with an
        /// end of 8 adds DayRateHours_Inconsistent under both property names.
        /// </summary>
        private void ValidateDayRates(short dayRateStartHour, string dayRateStartHourPropertyName, short dayRateEndHour, string dayRateEndHourPropertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);
            if (this.ValidateShortMin(dayRateStartHour, -1, dayRateStartHourPropertyName, CustomerResource.DayRateHours_Incorrect)
                && this.ValidateShortMax(dayRateStartHour, 25, dayRateStartHourPropertyName, CustomerResource.DayRateHours_Incorrect)
                && this.ValidateShortMin(dayRateEndHour, -1, dayRateEndHourPropertyName, CustomerResource.DayRateHours_Incorrect)
                && this.ValidateShortMax(dayRateEndHour, 25, dayRateEndHourPropertyName, CustomerResource.DayRateHours_Incorrect))
            {

                if (dayRateStartHour > dayRateEndHour)
                {
                    base.AddError(dayRateStartHourPropertyName, CustomerResource.DayRateHours_Inconsistent);
                    base.AddError(dayRateEndHourPropertyName, CustomerResource.DayRateHours_Inconsistent);
                }
            };
        }

        /// <summary>
        /// A tolerance equal to the delay passes. A tolerance of 10 with a delay of 5 adds the
        /// conflict error under the tolerance property only.
        /// </summary>
        private void ValidateStartToleranceAndDelayBetweenBookings(
            short startTolerance,
            string startTolerancePropertyName,
            short delayBetweenBookings,
            string delayBetweenBookingsPropertyName,
            bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);
            if (startTolerance > delayBetweenBookings)
            {
                base.AddError(startTolerancePropertyName, CustomerResource.StartToleranceAndDelayBetweenBookings_Conflicted);
            }
        }


        /// <summary>
        /// The call-center phone, notification color, data-protection, app download URL, login page
        /// and app id helpers each make one ValidateStringLength call with their own limit and
        /// message, and none of them has a ValidateStringRequired step.
        /// </summary>
        private void ValidateCallCenterPhone(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);
            this.ValidateStringLength(itemToValidate, (ushort)100, propertyName, CustomerResource.CallCenterPhone_Length);
        }
        private void ValidateNotificationColor(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);
            this.ValidateStringLength(itemToValidate, (ushort)7, propertyName, CustomerResource.NotificationColor_Length);
        }
        private void ValidateDataProtectionEmail(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);
            this.ValidateStringLength(itemToValidate, (ushort)250, propertyName, CustomerResource.DataProtectionEmail_Length);
        }
        private void ValidateDataProtectionUrl(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);
            this.ValidateStringLength(itemToValidate, (ushort)250, propertyName, CustomerResource.DataProtectionUrl_Length);
        }
        /// <summary>
        /// Unlike the other URL fields, the help-center URL goes through ValidateStringRequired,
        /// and its 250 limit is checked only when that returns true.
        /// </summary>
        private void ValidateHelpCenterSubscriberUrl(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);
            if (this.ValidateStringRequired(itemToValidate, propertyName, CustomerResource.HelpCenterUrlSubscriber_Required))
            {
                this.ValidateStringLength(itemToValidate, (ushort)250, propertyName, CustomerResource.HelpCenterUrlSubscriber_Display);
            }
        }
        private void ValidateAndroidAppDownloadUrl(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);
            this.ValidateStringLength(itemToValidate, (ushort)250, propertyName, CustomerResource.AndroidAppDownloadUrl_Length);
        }
        private void ValidateIOSAppDownloadUrl(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);
            this.ValidateStringLength(itemToValidate, (ushort)250, propertyName, CustomerResource.IOSAppDownloadUrl_Length);
        }
        
        /// <summary>
        /// Both reminder fields share BookingStartReminderDelay_Incorrect. This one uses bounds 1
        /// and 24, and the minute variant uses 1 and 1440.
        /// </summary>
        private void ValidateBookingStartReminderDelay(short itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);
            this.ValidateShortRange(itemToValidate, (short)1, 24, propertyName, CustomerResource.BookingStartReminderDelay_Incorrect);
        }

        private void ValidateBookingStartReminderDelayMinute(short itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);
            this.ValidateShortRange(itemToValidate, (short)1, 1440, propertyName, CustomerResource.BookingStartReminderDelay_Incorrect);
        }

        /// <summary>
        /// A null or empty prefix skips every check. Otherwise the maximum of 12 is checked only
        /// when the minimum-of-3 check returns true, and both report CardTagPrefix_Length.
        /// </summary>
        private void ValidateCardTagPrefix(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            if (!string.IsNullOrEmpty(itemToValidate))
            {
                if (this.ValidateStringMinLength(itemToValidate, (ushort)3, propertyName, CustomerResource.CardTagPrefix_Length))
                {
                    this.ValidateStringLength(itemToValidate, (ushort)12, propertyName, CustomerResource.CardTagPrefix_Length);
                }
            }
        }

        /// <summary>
        /// GetValueOrDefault turns a null flag into false, so no folder rule applies. When the flag
        /// is enabled, a null or empty folder gives Folder_NotCompleted and a folder longer than 15
        /// characters gives Folder_Length. The two conditions exclude each other, so at most one
        /// error is added: a 16-character folder fails and a 15-character one passes.
        /// </summary>
        private void ValidatePreRegistrationImportAuto(bool? preRegistrationImportAutoEnabled, string folder, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            if (preRegistrationImportAutoEnabled.GetValueOrDefault())
            {
                if (string.IsNullOrEmpty(folder))
                {
                    base.AddError(propertyName, CustomerResource.Folder_NotCompleted);
                }

                if (!string.IsNullOrEmpty(folder) && folder.Length > 15)
                {
                    base.AddError(propertyName, CustomerResource.Folder_Length);
                }
            }
        }

        private void ValidateLoginPageContent(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);
            this.ValidateStringLength(itemToValidate, (ushort)1000, propertyName, CustomerResource.LoginPageContent_Length);
        }

        /// <summary>
        /// The virtual key may be enabled only together with Bluetooth, and the other three flag
        /// combinations add no error.
        /// </summary>
        private void ValidateVirtualKeyOption(bool bluetoothEnabled, bool virtualKeyEnabled, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            if (!bluetoothEnabled && virtualKeyEnabled)
            {
                base.AddError(propertyName, CustomerResource.VirtualKey_Error);
            }
        }

        /// <summary>
        /// The anonymization and deactivation delays use the same bounds, 1 and 48, each with its
        /// own message, and neither method gives clearDictionary a default.
        /// </summary>
        private void ValidateUserAnonymizationOptions(int automaticUserAnonymizationMonthDelay, string propertyName, bool clearDictionary)
        {
            this.ClearDictionary(clearDictionary);
            this.ValidateIntRange(automaticUserAnonymizationMonthDelay, 1, 48, propertyName, CustomerResource.AutomaticUserAnonymizationMonthDelay_RangeError);
        }

        private void ValidateUserDeactivationOptions(int automaticUserDeactivationMonthDelay, string propertyName, bool clearDictionary)
        {
            this.ClearDictionary(clearDictionary);
            this.ValidateIntRange(automaticUserDeactivationMonthDelay, 1, 48, propertyName, CustomerResource.AutomaticUserDeactivationMonthDelay_RangeError);
        }
        private void ValidateAppId(string itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);
            this.ValidateStringLength(itemToValidate, (ushort)155, propertyName, CustomerResource.AppId_Length);
        }

        /// <summary>
        /// Splits a comma-separated string into ints, turning any entry that fails int.TryParse
        /// into 0, and then applies an interval rule and a duplicate rule.
        /// </summary>
        private void ValidatePreRegistrationIdexColumnsIgnored(string indexColumns, string propertyName, bool clearDictionary)
        {
            this.ClearDictionary(clearDictionary);

            // A null input is treated as empty. Splitting an empty string yields one empty entry,
            // so in that case the list is never empty and holds a single 0.
            var intList = (indexColumns ?? string.Empty).Split(',').ToList().Select(x => int.TryParse(x, out int y) ? y : 0).ToList();

            // The interval rule is skipped for null or empty input, so that lone 0 does not
            // trigger it. Otherwise any value below 1 or above 255 fails, including a 0 from a
            // non-numeric entry: "2,abc" becomes 2 and 0 and gets the interval error.
            if (!string.IsNullOrEmpty(indexColumns))
            {
                if (intList.Any(obj => obj < 1 || obj > 255))
                {
                    base.AddError(propertyName, CustomerResource.PreRegistrationIndexInterval_Error);
                }
            }

            // This rule runs even for empty input, where the single 0 has no duplicate. "3,5,3"
            // becomes three items with only two distinct values and gets the duplicate error,
            // while "abc,x" becomes 0 and 0 and gets both errors.
            if (intList.Count != intList.Distinct().Count())
            {
                base.AddError(propertyName, CustomerResource.PreRegistrationIndexDuplicate_Error);
            }
        }

        /// <summary>
        /// The allowed range is 0 to 1000 inclusive. The currency name is looked up only when the
        /// amount falls outside that range, and string.Format places it in the message.
        /// </summary>
        private void ValidateProvisionAmount(decimal itemToValidate, DaldeZo.Library.Currency.CurrencyType currencyType, string propertyName, bool clearDictionary)
        {
            this.ClearDictionary(clearDictionary);

            if (itemToValidate < 0 || itemToValidate > 1000)
            {
                var currencyName = DaldeZo.Library.Currency.CurrencyHelper.Instance.GetCurrencyName(currencyType);
                 base.AddError(propertyName, string.Format(CustomerResource.ProvisionAmount_RangeError, currencyName));
            }
        }

        /// <summary>
        /// A null period skips the check, and any other value goes to ValidateShortRange with
        /// bounds 1 and 24.
        /// </summary>
        private void ValidateCreditCardDataRetentionPeriodMonths(short? itemToValidate, string propertyName, bool clearDictionary = true)
        {
            this.ClearDictionary(clearDictionary);

            if (itemToValidate != null)
            {
                this.ValidateShortRange(itemToValidate.Value, (short)1, 24, propertyName, CustomerResource.CreditCardDataRetentionPeriodMonths_RangeError);
            }
        }

        #endregion
    }
}
