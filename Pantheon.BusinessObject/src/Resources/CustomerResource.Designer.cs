namespace Pantheon.BusinessObject.Resources {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class CustomerResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal CustomerResource() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Pantheon.BusinessObject.Resources.CustomerResource", typeof(CustomerResource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Active.
        /// </summary>
        public static string Active_Display {
            get {
                return ResourceManager.GetString("Active_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allow booking for all organization.
        /// </summary>
        public static string AllowBookingForAllOrganization_Display {
            get {
                return ResourceManager.GetString("AllowBookingForAllOrganization_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Android app download url.
        /// </summary>
        public static string AndroidAppDownloadUrl_Display {
            get {
                return ResourceManager.GetString("AndroidAppDownloadUrl_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Android app download url is too long..
        /// </summary>
        public static string AndroidAppDownloadUrl_Length {
            get {
                return ResourceManager.GetString("AndroidAppDownloadUrl_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to App id.
        /// </summary>
        public static string AppId_Display {
            get {
                return ResourceManager.GetString("AppId_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to App id is too long..
        /// </summary>
        public static string AppId_Length {
            get {
                return ResourceManager.GetString("AppId_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to App name.
        /// </summary>
        public static string AppName_Display {
            get {
                return ResourceManager.GetString("AppName_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to App name is too long..
        /// </summary>
        public static string AppName_Length {
            get {
                return ResourceManager.GetString("AppName_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Automatic user anonymization month delay.
        /// </summary>
        public static string AutomaticUserAnonymizationMonthDelay_Display {
            get {
                return ResourceManager.GetString("AutomaticUserAnonymizationMonthDelay_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Automatic user anonymization month delay is out of range..
        /// </summary>
        public static string AutomaticUserAnonymizationMonthDelay_RangeError {
            get {
                return ResourceManager.GetString("AutomaticUserAnonymizationMonthDelay_RangeError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Automatic user deactivation month delay.
        /// </summary>
        public static string AutomaticUserDeactivationMonthDelay_Display {
            get {
                return ResourceManager.GetString("AutomaticUserDeactivationMonthDelay_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Automatic user deactivation month delay is out of range..
        /// </summary>
        public static string AutomaticUserDeactivationMonthDelay_RangeError {
            get {
                return ResourceManager.GetString("AutomaticUserDeactivationMonthDelay_RangeError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Back office logo.
        /// </summary>
        public static string BackOfficeLogo_Display {
            get {
                return ResourceManager.GetString("BackOfficeLogo_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Badge required.
        /// </summary>
        public static string BadgeRequired_Display {
            get {
                return ResourceManager.GetString("BadgeRequired_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Block booking end for vehicle not in charge.
        /// </summary>
        public static string BlockBookingEndForVehicleNotInCharge_Display {
            get {
                return ResourceManager.GetString("BlockBookingEndForVehicleNotInCharge_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bluetooth enabled.
        /// </summary>
        public static string BluetoothEnabled_Display {
            get {
                return ResourceManager.GetString("BluetoothEnabled_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Booking platform available.
        /// </summary>
        public static string BookingPlatformAvailable_Display {
            get {
                return ResourceManager.GetString("BookingPlatformAvailable_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Booking start reminder delay.
        /// </summary>
        public static string BookingStartReminderDelay_Display {
            get {
                return ResourceManager.GetString("BookingStartReminderDelay_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Booking start reminder delay is incorrect..
        /// </summary>
        public static string BookingStartReminderDelay_Incorrect {
            get {
                return ResourceManager.GetString("BookingStartReminderDelay_Incorrect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Business to consumer.
        /// </summary>
        public static string BusinessToConsumer_Display {
            get {
                return ResourceManager.GetString("BusinessToConsumer_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Call center enabled.
        /// </summary>
        public static string CallCenterEnabled_Display {
            get {
                return ResourceManager.GetString("CallCenterEnabled_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Call center manager phone.
        /// </summary>
        public static string CallCenterManagerPhone_Display {
            get {
                return ResourceManager.GetString("CallCenterManagerPhone_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Call center phone.
        /// </summary>
        public static string CallCenterPhone_Display {
            get {
                return ResourceManager.GetString("CallCenterPhone_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Call center phone has an invalid format..
        /// </summary>
        public static string CallCenterPhone_Format {
            get {
                return ResourceManager.GetString("CallCenterPhone_Format", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Call center phone is too long..
        /// </summary>
        public static string CallCenterPhone_Length {
            get {
                return ResourceManager.GetString("CallCenterPhone_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Car sharing old version.
        /// </summary>
        public static string CarSharingOldVersion_Display {
            get {
                return ResourceManager.GetString("CarSharingOldVersion_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Card tag prefix.
        /// </summary>
        public static string CardTagPrefix_Display {
            get {
                return ResourceManager.GetString("CardTagPrefix_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Card tag prefix is too long..
        /// </summary>
        public static string CardTagPrefix_Length {
            get {
                return ResourceManager.GetString("CardTagPrefix_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Carpooling bookings.
        /// </summary>
        public static string CarpoolingBookings_Display {
            get {
                return ResourceManager.GetString("CarpoolingBookings_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Carpooling.
        /// </summary>
        public static string Carpooling_Display {
            get {
                return ResourceManager.GetString("Carpooling_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Check key box.
        /// </summary>
        public static string CheckKeyBox_Display {
            get {
                return ResourceManager.GetString("CheckKeyBox_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Creation start tolerance delay.
        /// </summary>
        public static string CreationStartToleranceDelay_Display {
            get {
                return ResourceManager.GetString("CreationStartToleranceDelay_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credit card data retention period months.
        /// </summary>
        public static string CreditCardDataRetentionPeriodMonths_Display {
            get {
                return ResourceManager.GetString("CreditCardDataRetentionPeriodMonths_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credit card data retention period months is out of range..
        /// </summary>
        public static string CreditCardDataRetentionPeriodMonths_RangeError {
            get {
                return ResourceManager.GetString("CreditCardDataRetentionPeriodMonths_RangeError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Currency type.
        /// </summary>
        public static string CurrencyType_Display {
            get {
                return ResourceManager.GetString("CurrencyType_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data protection email.
        /// </summary>
        public static string DataProtectionEmail_Display {
            get {
                return ResourceManager.GetString("DataProtectionEmail_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data protection email is too long..
        /// </summary>
        public static string DataProtectionEmail_Length {
            get {
                return ResourceManager.GetString("DataProtectionEmail_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data protection url.
        /// </summary>
        public static string DataProtectionUrl_Display {
            get {
                return ResourceManager.GetString("DataProtectionUrl_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data protection url is too long..
        /// </summary>
        public static string DataProtectionUrl_Length {
            get {
                return ResourceManager.GetString("DataProtectionUrl_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Day rate end hour.
        /// </summary>
        public static string DayRateEndHour_Display {
            get {
                return ResourceManager.GetString("DayRateEndHour_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Day rate hours inconsistent.
        /// </summary>
        public static string DayRateHours_Inconsistent {
            get {
                return ResourceManager.GetString("DayRateHours_Inconsistent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Day rate hours is incorrect..
        /// </summary>
        public static string DayRateHours_Incorrect {
            get {
                return ResourceManager.GetString("DayRateHours_Incorrect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Day rate start hour.
        /// </summary>
        public static string DayRateStartHour_Display {
            get {
                return ResourceManager.GetString("DayRateStartHour_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default culture unit system.
        /// </summary>
        public static string DefaultCultureUnitSystem_Display {
            get {
                return ResourceManager.GetString("DefaultCultureUnitSystem_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default culture unit system is required..
        /// </summary>
        public static string DefaultCultureUnitSystem_Required {
            get {
                return ResourceManager.GetString("DefaultCultureUnitSystem_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default language.
        /// </summary>
        public static string DefaultLanguage_Display {
            get {
                return ResourceManager.GetString("DefaultLanguage_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default language is required..
        /// </summary>
        public static string DefaultLanguage_Required {
            get {
                return ResourceManager.GetString("DefaultLanguage_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delay between bookings.
        /// </summary>
        public static string DelayBetweenBookings_Display {
            get {
                return ResourceManager.GetString("DelayBetweenBookings_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delay between bookings is incorrect..
        /// </summary>
        public static string DelayBetweenBookings_Incorrect {
            get {
                return ResourceManager.GetString("DelayBetweenBookings_Incorrect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to End timeout.
        /// </summary>
        public static string EndTimeout_Display {
            get {
                return ResourceManager.GetString("EndTimeout_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Folder is too long..
        /// </summary>
        public static string Folder_Length {
            get {
                return ResourceManager.GetString("Folder_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Folder not completed.
        /// </summary>
        public static string Folder_NotCompleted {
            get {
                return ResourceManager.GetString("Folder_NotCompleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Geofencing enabled.
        /// </summary>
        public static string GeofencingEnabled_Display {
            get {
                return ResourceManager.GetString("GeofencingEnabled_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Help center url subscriber.
        /// </summary>
        public static string HelpCenterUrlSubscriber_Display {
            get {
                return ResourceManager.GetString("HelpCenterUrlSubscriber_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Help center url subscriber is too long..
        /// </summary>
        public static string HelpCenterUrlSubscriber_Length {
            get {
                return ResourceManager.GetString("HelpCenterUrlSubscriber_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Help center url subscriber is required..
        /// </summary>
        public static string HelpCenterUrlSubscriber_Required {
            get {
                return ResourceManager.GetString("HelpCenterUrlSubscriber_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Host type.
        /// </summary>
        public static string HostType_Display {
            get {
                return ResourceManager.GetString("HostType_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IOS app download url.
        /// </summary>
        public static string IOSAppDownloadUrl_Display {
            get {
                return ResourceManager.GetString("IOSAppDownloadUrl_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IOS app download url is too long..
        /// </summary>
        public static string IOSAppDownloadUrl_Length {
            get {
                return ResourceManager.GetString("IOSAppDownloadUrl_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login page content.
        /// </summary>
        public static string LoginPageContent_Display {
            get {
                return ResourceManager.GetString("LoginPageContent_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login page content is too long..
        /// </summary>
        public static string LoginPageContent_Length {
            get {
                return ResourceManager.GetString("LoginPageContent_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logo.
        /// </summary>
        public static string Logo_Display {
            get {
                return ResourceManager.GetString("Logo_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logo is too long..
        /// </summary>
        public static string Logo_Length {
            get {
                return ResourceManager.GetString("Logo_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minimal application version overload.
        /// </summary>
        public static string MinimalApplicationVersionOverload_Display {
            get {
                return ResourceManager.GetString("MinimalApplicationVersionOverload_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minimal application version.
        /// </summary>
        public static string MinimalApplicationVersion_Display {
            get {
                return ResourceManager.GetString("MinimalApplicationVersion_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mobility cost enabled.
        /// </summary>
        public static string MobilityCostEnabled_Display {
            get {
                return ResourceManager.GetString("MobilityCostEnabled_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multi client enabled.
        /// </summary>
        public static string MultiClientEnabled_Display {
            get {
                return ResourceManager.GetString("MultiClientEnabled_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string Name_Display {
            get {
                return ResourceManager.GetString("Name_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name is too long..
        /// </summary>
        public static string Name_Length {
            get {
                return ResourceManager.GetString("Name_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name is required..
        /// </summary>
        public static string Name_Required {
            get {
                return ResourceManager.GetString("Name_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notification color.
        /// </summary>
        public static string NotificationColor_Display {
            get {
                return ResourceManager.GetString("NotificationColor_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notification color is too long..
        /// </summary>
        public static string NotificationColor_Length {
            get {
                return ResourceManager.GetString("NotificationColor_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to On demand booking duration.
        /// </summary>
        public static string OnDemandBookingDuration_Display {
            get {
                return ResourceManager.GetString("OnDemandBookingDuration_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to On demand booking duration is incorrect..
        /// </summary>
        public static string OnDemandBookingDuration_Incorrect {
            get {
                return ResourceManager.GetString("OnDemandBookingDuration_Incorrect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Percentage energy left alert.
        /// </summary>
        public static string PercentageEnergyLeftAlert_Display {
            get {
                return ResourceManager.GetString("PercentageEnergyLeftAlert_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Percentage energy left is incorrect..
        /// </summary>
        public static string PercentageEnergyLeft_Incorrect {
            get {
                return ResourceManager.GetString("PercentageEnergyLeft_Incorrect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pre registration enabled.
        /// </summary>
        public static string PreRegistrationEnabled_Display {
            get {
                return ResourceManager.GetString("PreRegistrationEnabled_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pre registration import auto enabled.
        /// </summary>
        public static string PreRegistrationImportAutoEnabled_Display {
            get {
                return ResourceManager.GetString("PreRegistrationImportAutoEnabled_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pre registration import auto folder.
        /// </summary>
        public static string PreRegistrationImportAutoFolder_Display {
            get {
                return ResourceManager.GetString("PreRegistrationImportAutoFolder_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pre registration import logic.
        /// </summary>
        public static string PreRegistrationImportLogic_Display {
            get {
                return ResourceManager.GetString("PreRegistrationImportLogic_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pre registration index duplicate error..
        /// </summary>
        public static string PreRegistrationIndexDuplicate_Error {
            get {
                return ResourceManager.GetString("PreRegistrationIndexDuplicate_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pre registration index interval error..
        /// </summary>
        public static string PreRegistrationIndexInterval_Error {
            get {
                return ResourceManager.GetString("PreRegistrationIndexInterval_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pre registration type.
        /// </summary>
        public static string PreRegistrationType_Display {
            get {
                return ResourceManager.GetString("PreRegistrationType_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preregistration index columns ignored.
        /// </summary>
        public static string PreregistrationIndexColumnsIgnored {
            get {
                return ResourceManager.GetString("PreregistrationIndexColumnsIgnored", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Provider id.
        /// </summary>
        public static string ProviderId_Display {
            get {
                return ResourceManager.GetString("ProviderId_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Provision amount.
        /// </summary>
        public static string ProvisionAmount_Display {
            get {
                return ResourceManager.GetString("ProvisionAmount_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Provision amount is out of range: {0}..
        /// </summary>
        public static string ProvisionAmount_RangeError {
            get {
                return ResourceManager.GetString("ProvisionAmount_RangeError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rssi level is incorrect..
        /// </summary>
        public static string RssiLevel_Incorrect {
            get {
                return ResourceManager.GetString("RssiLevel_Incorrect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Signal.
        /// </summary>
        public static string Signal_Display {
            get {
                return ResourceManager.GetString("Signal_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Solution type.
        /// </summary>
        public static string SolutionType_Display {
            get {
                return ResourceManager.GetString("SolutionType_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sso definition id.
        /// </summary>
        public static string SsoDefinitionId_Display {
            get {
                return ResourceManager.GetString("SsoDefinitionId_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start timeout.
        /// </summary>
        public static string StartTimeout_Display {
            get {
                return ResourceManager.GetString("StartTimeout_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start tolerance and delay between bookings conflicted.
        /// </summary>
        public static string StartToleranceAndDelayBetweenBookings_Conflicted {
            get {
                return ResourceManager.GetString("StartToleranceAndDelayBetweenBookings_Conflicted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subscribers accept tos.
        /// </summary>
        public static string SubscribersAcceptTos_Display {
            get {
                return ResourceManager.GetString("SubscribersAcceptTos_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax rate.
        /// </summary>
        public static string TaxRate_Display {
            get {
                return ResourceManager.GetString("TaxRate_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Virtual key enabled.
        /// </summary>
        public static string VirtualKeyEnabled_Display {
            get {
                return ResourceManager.GetString("VirtualKeyEnabled_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Virtual key error..
        /// </summary>
        public static string VirtualKey_Error {
            get {
                return ResourceManager.GetString("VirtualKey_Error", resourceCulture);
            }
        }
    }
}
