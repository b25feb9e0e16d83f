/*
 * Holds one operator's settings as BaseEntity auto-properties with no logic of their own. Every
 * value is kept exactly as assigned, so any range or consistency rule has to be enforced by the
 * code that fills or reads the object. Nullable members are the settings that may be left unset.
 * Bool, short, int and decimal members read as false or zero on a new instance, never as unset.
 */
using System;
using DaldeZo.Library.Currency;
using DaldeZo.Library.QuantityUnits;

namespace Pantheon.Entities
{
    /// <summary>
    /// Settings of one operator. PreRegistrationIndexColumnsIgnored holds the ignored column indexes joined with commas, e.g. "2,5,7".
    /// </summary>
    public class CustomerEntity : BaseEntity
    {
        /// <summary>
        /// Short key, the same type that BookingEntity and HousingEntity use for
        /// PantheonCustomerId.
        /// </summary>
        public short Id { get; set; }

        public string Name { get; set; }

        public CustomerHostType HostType { get; set; }

        public bool Active { get; set; }

        public bool BusinessToConsumer { get; set; }

        public bool CarSharingOldVersion { get; set; }

        public string DefaultLanguage { get; set; }

        public CultureUnitSystem DefaultCultureUnitSystem { get; set; }

        /// <summary>
        /// Raw image bytes. LogoExtension is a separate nullable value and nothing here keeps the
        /// two in step, so either can be set without the other; the same holds for BackOfficeLogo.
        /// </summary>
        public byte[] Logo { get; set; }

        public CustomerLogoExtension? LogoExtension { get; set; }

        public byte[] BackOfficeLogo { get; set; }

        public CustomerLogoExtension? BackOfficeLogoExtension { get; set; }

        public bool CallCenterEnabled { get; set; }

        public string CallCenterPhone { get; set; }

        public string NotificationColor { get; set; }

        public string DataProtectionEmail { get; set; }

        public string DataProtectionUrl { get; set; }

        public string HelpCenterSubscriberUrl { get; set; }

        public string AndroidAppDownloadUrl { get; set; }

        public string IOSAppDownloadUrl { get; set; }

        public short CreationStartToleranceDelay { get; set; }

        /// <summary>
        /// The day-rate hours are plain shorts with no range or order enforced here, so a start
        /// hour later than the end hour is stored as given.
        /// </summary>
        public short DayRateEndHour { get; set; }

        public short DayRateStartHour { get; set; }

        public bool AllowBookingForAllOrganization { get; set; }

        public bool BluetoothEnabled { get; set; }

        public bool VirtualKeyEnabled { get; set; }

        public short DelayBetweenBookings { get; set; }

        public short OnDemandBookingDuration { get; set; }

        /// <summary>
        /// Both timeouts are nullable, so unset differs from zero. BookingEntity carries its own
        /// nullable StartTimeout and StopTimeout.
        /// </summary>
        public short? EndTimeout { get; set; }

        public bool GeofencingEnabled { get; set; }

        public short PercentageEnergyLeftAlert { get; set; }

        public byte? Signal { get; set; }

        public short? StartTimeout { get; set; }

        public bool BlockBookingEndForVehicleNotInCharge { get; set; }

        public bool BadgeRequired { get; set; }

        public CurrencyType CurrencyType { get; set; }

        public short? ProviderId { get; set; }

        public string CardTagPrefix { get; set; }

        public short BookingStartReminderDelay { get; set; }

        public short BookingStartReminderDelayMinute { get; set; }

        /// <summary>
        /// TaxRate and ProvisionAmount are decimals, so a new instance holds 0 rather than no
        /// value.
        /// </summary>
        public decimal TaxRate { get; set; }

        public bool PreRegistrationEnabled { get; set; }

        public SolutionType SolutionType { get; set; }

        public Guid? SsoDefinitionId { get; set; }

        public Guid? InvoicePrefixId { get; set; }

        public PreRegistrationType? PreRegistrationType { get; set; }

        public PreRegistrationImportLogic? PreRegistrationImportLogic { get; set; }

        public bool? PreRegistrationImportAutoEnabled { get; set; }

        public string PreRegistrationImportAutoFolder { get; set; }

        public bool BookingPlatformAvailable { get; set; }

        public string LoginPageContent { get; set; }

        public bool MobilityCostEnabled { get; set; }

        public int AutomaticUserAnonymizationMonthDelay { get; set; }

        public int AutomaticUserDeactivationMonthDelay { get; set; }

        public string AppId { get; set; }

        /// <summary>
        /// Kept as one string rather than a collection, so every reader has to split and parse it
        /// itself.
        /// </summary>
        public string PreRegistrationIndexColumnsIgnored { get; set; }

        public bool MultiClientEnabled { get; set; }

        public decimal ProvisionAmount { get; set; }

        public short? CreditCardDataRetentionPeriodMonths { get; set; }

        public string AppName { get; set; }

        public bool CheckKeyBox { get; set; }

        public string MinimalApplicationVersionOverload { get; set; }
    }
}
