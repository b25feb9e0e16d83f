/*
 * Holds one customer's settings in memory and converts them to and from a CustomerEntity. The
 * entity constructor copies each stored column into a property, turning the comma-separated
 * PreRegistrationIndexColumnsIgnored text into a list of ints. CreateEntity does the reverse and
 * builds a new entity from the current values, joining that list back into text. Most properties
 * keep their value in a private field and assign it through the inherited Set helper with their
 * own name, and carry DataAnnotations attributes whose message and label keys resolve against
 * CustomerResource. Some members are neither filled by the entity constructor nor written by
 * CreateEntity, so they live only on this object: the customer lists, PreRegistrationTemplates,
 * the carpooling flags, SubscribersAcceptTos, MinimalApplicationVersion and the fixed
 * CallCenterManagerPhone.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Pantheon.BusinessObject.Resources;
using Pantheon.Entities;
using DaldeZo.Library.QuantityUnits;
using Pantheon.BusinessObject.Validation;
using DaldeZo.Library.Currency;
using DaldeZo.Library.Notify;

namespace Pantheon.BusinessObject
{
    /// <summary>
    /// Derives from BaseBusinessObject with CustomerEntity as its type argument. CreateEntity
    /// therefore overrides the base's conversion to that entity type. The entity constructor passes
    /// the entity to the base constructor before copying any column.
    /// </summary>
    public class Customer : BaseBusinessObject<CustomerEntity>
    {
        #region Contructors

        /// <summary>
        /// Constructor for a new customer. Only ValidationService is assigned, so strings, arrays
        /// and lists stay null and numbers, flags and enums stay at zero, false or the zero value.
        /// The two automatic month delays are the exception and keep their field default of 12.
        /// PreRegistrationIndexColumnsIgnored stays null here, which CreateEntity later writes as
        /// an empty string.
        /// </summary>
        public Customer() 
        { 
            // Both constructors create their own CustomerValidation, so every instance has a
            // validation service whichever way it was built.
            ValidationService = new CustomerValidation();
        }

        /// <summary>
        /// Loads a customer from a persisted entity. base(entity) runs first, then the validation
        /// service is set, then each column is copied. Nearly every copy goes through a property
        /// setter and so through Set, the same path an edit from the UI would take.
        /// </summary>
        public Customer(CustomerEntity entity) : base(entity)
        {
            ValidationService = new CustomerValidation();

            // Id is an auto-property without Set, unlike most of the copies below, and takes the
            // stored key unchanged.
            Id = entity.Id;
            Name = entity.Name;
            HostType = entity.HostType;
            BusinessToConsumer = entity.BusinessToConsumer;
            DataProtectionEmail = entity.DataProtectionEmail;
            DataProtectionUrl = entity.DataProtectionUrl;
            HelpCenterSubscriberUrl = entity.HelpCenterSubscriberUrl;
            AndroidAppDownloadUrl = entity.AndroidAppDownloadUrl;
            IOSAppDownloadUrl = entity.IOSAppDownloadUrl;
            DefaultLanguage = entity.DefaultLanguage;
            DefaultCultureUnitSystem = entity.DefaultCultureUnitSystem;
            Logo = entity.Logo;
            LogoExtension = entity.LogoExtension;
            BackOfficeLogo = entity.BackOfficeLogo;
            BackOfficeLogoExtension = entity.BackOfficeLogoExtension;
            CallCenterEnabled = entity.CallCenterEnabled;
            CallCenterPhone = entity.CallCenterPhone;
            GeofencingEnabled = entity.GeofencingEnabled;
            NotificationColor = entity.NotificationColor;
            CreationStartToleranceDelay = entity.CreationStartToleranceDelay;
            DayRateEndHour = entity.DayRateEndHour;
            DayRateStartHour = entity.DayRateStartHour;
            AllowBookingForAllOrganization = entity.AllowBookingForAllOrganization;
            BluetoothEnabled = entity.BluetoothEnabled;
            VirtualKeyEnabled = entity.VirtualKeyEnabled;
            DelayBetweenBookings = entity.DelayBetweenBookings;
            OnDemandBookingDuration = entity.OnDemandBookingDuration;
            EndTimeout = entity.EndTimeout;
            PercentageEnergyLeftAlert = entity.PercentageEnergyLeftAlert;
            Signal = entity.Signal;
            StartTimeout = entity.StartTimeout;
            CarSharingOldVersion = entity.CarSharingOldVersion;
            BlockBookingEndForVehicleNotInCharge = entity.BlockBookingEndForVehicleNotInCharge;
            BadgeRequired = entity.BadgeRequired;
            CurrencyType = entity.CurrencyType;
            ProviderId = entity.ProviderId;
            CardTagPrefix = entity.CardTagPrefix;
            BookingStartReminderDelay = entity.BookingStartReminderDelay;
            BookingStartReminderDelayMinute = entity.BookingStartReminderDelayMinute;
            TaxRate = entity.TaxRate;
            PreRegistrationEnabled = entity.PreRegistrationEnabled;
            SolutionType = entity.SolutionType;
            SsoDefinitionId = entity.SsoDefinitionId;
            Active = entity.Active;
            InvoicePrefixId = entity.InvoicePrefixId;
            PreRegistrationType = entity.PreRegistrationType;
            PreRegistrationImportLogic = entity.PreRegistrationImportLogic;
            // The entity column is nullable but the property is a plain bool. GetValueOrDefault
            // maps a missing value to false, so a customer stored with no value loads as disabled.
            // CreateEntity then writes false back rather than null.
            PreRegistrationImportAutoEnabled = entity.PreRegistrationImportAutoEnabled.GetValueOrDefault();
            PreRegistrationImportAutoFolder = entity.PreRegistrationImportAutoFolder;
            BookingPlatformAvailable = entity.BookingPlatformAvailable;
            // Assigns the backing field directly instead of the LoginPageContent property, so this
            // copy does not go through Set the way its neighbours do.
            loginPageContent = entity.LoginPageContent;
            MobilityCostEnabled = entity.MobilityCostEnabled;
            AutomaticUserAnonymizationMonthDelay = entity.AutomaticUserAnonymizationMonthDelay;
            AutomaticUserDeactivationMonthDelay = entity.AutomaticUserDeactivationMonthDelay;
            AppId = entity.AppId;
            MultiClientEnabled = entity.MultiClientEnabled;
            
            // A null or empty column gives an empty list rather than null. After loading from an
            // entity, callers can enumerate the list without checking it first.
            if (string.IsNullOrEmpty(entity.PreRegistrationIndexColumnsIgnored))
            {
                PreRegistrationIndexColumnsIgnored = new List<int>();                
            }
            else 
            { 
                // Splits on commas and parses each piece with int.Parse; for example "2,5,7"
                // becomes [2, 5, 7]. Whitespace around a number is accepted, so "2, 5" also
                // parses. A piece that is not an integer makes int.Parse throw FormatException and
                // the constructor fails before the remaining columns are copied. This includes the
                // empty piece in "2,,7" or after a trailing comma.
                PreRegistrationIndexColumnsIgnored = entity.PreRegistrationIndexColumnsIgnored.Split(',').ToList().Select(x => int.Parse(x)).ToList();
            }

            // These columns are copied only after the list has parsed. Of the two minimal-version
            // properties, only MinimalApplicationVersionOverload is read from the entity.
            ProvisionAmount = entity.ProvisionAmount;
            CreditCardDataRetentionPeriodMonths = entity.CreditCardDataRetentionPeriodMonths;
            AppName = entity.AppName;
            CheckKeyBox = entity.CheckKeyBox;
            MinimalApplicationVersionOverload = entity.MinimalApplicationVersionOverload;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Identifiant du client
        /// </summary>
        public short Id
        {
            // A short with no validation attribute. CreateEntity copies it as is, so a customer
            // built with the parameterless constructor carries 0 into its entity.
            get;
            set;
        }

        /// <summary>
        /// Nom de la société
        /// </summary>
        [Required(ErrorMessageResourceName = "Name_Required", ErrorMessageResourceType = typeof(CustomerResource))]     
        [StringLength(50, ErrorMessageResourceName = "Name_Length", ErrorMessageResourceType = typeof(CustomerResource))]
        [Display(Name = "Name_Display", ResourceType = typeof(CustomerResource))]
        public string Name
        {
            // Under validation, Required rejects null, empty and whitespace-only names, and
            // StringLength rejects more than 50 characters. These checks report errors only when a
            // DataAnnotations validator runs; the setter itself accepts any value.
            get { return _name; }
            set { this.Set(ref _name, value, nameof(Name)); }
        }

        private string _name;

        /// <summary>
        /// Le type de l'hébergeur avec lequel travaillera le client
        /// </summary>
        [Display(Name = "HostType_Display", ResourceType = typeof(CustomerResource))]
        public CustomerHostType HostType
        {
            // A non-nullable enum. The parameterless constructor leaves it at the enum's zero
            // value until a caller sets it.
            get { return _hostType; }
            set { this.Set(ref _hostType, value, nameof(HostType)); }
        }

        private CustomerHostType _hostType;

        /// <summary>
        /// Actif ou désactiver
        /// </summary>        
        [Display(Name = "Active_Display", ResourceType = typeof(CustomerResource))]
        public bool Active 
        {
            // The parameterless constructor leaves this false, so a new customer stays inactive
            // until it is set explicitly. The value is copied both ways unchanged.
            get { return _active; }
            set { this.Set(ref _active, value, nameof(Active)); }
        }
        private bool _active;

        /// <summary>
        /// Active la réservation des véhicules pour le Car Sharing avec l'ancienne version
        /// </summary>        
        [Display(Name = "CarSharingOldVersion_Display", ResourceType = typeof(CustomerResource))]
        public bool CarSharingOldVersion 
        {
            get { return _carSharingOldVersion; }
            set { this.Set(ref _carSharingOldVersion, value, nameof(CarSharingOldVersion)); }
        }
        private bool _carSharingOldVersion;

        /// <summary>
        /// Business To Consumer ou Business To Business (B2C ou B2B)
        /// </summary>
        [Display(Name = "BusinessToConsumer_Display", ResourceType = typeof(CustomerResource))]
        public bool BusinessToConsumer 
        { 
            // A single flag covers both cases: true for business to consumer, false for business
            // to business.
            get { return _businessToConsumer; }
            set { this.Set(ref _businessToConsumer, value, nameof(BusinessToConsumer)); }
        }
        private bool _businessToConsumer;

        /// <summary>
        /// Required under validation, so null, empty or whitespace-only text fails. No length limit
        /// is declared on this property.
        /// </summary>
        [Display(Name = "DefaultLanguage_Display", ResourceType = typeof(CustomerResource))]
        [Required(ErrorMessageResourceName = "DefaultLanguage_Required", ErrorMessageResourceType = typeof(CustomerResource))]
        public string DefaultLanguage
        {
            get { return _defaultLanguage; }
            set { this.Set(ref _defaultLanguage, value, nameof(DefaultLanguage)); }
        }
        private string _defaultLanguage;

        /// <summary>
        /// Le système d'unité par défaut à utiliser
        /// </summary>
        [Display(Name = "DefaultCultureUnitSystem_Display", ResourceType = typeof(CustomerResource))]
        [Required(ErrorMessageResourceName = "DefaultCultureUnitSystem_Required", ErrorMessageResourceType = typeof(CustomerResource))]
        public CultureUnitSystem DefaultCultureUnitSystem
        {
            get { return _defaultCultureUnitSystem; }
            set { this.Set(ref _defaultCultureUnitSystem, value, nameof(DefaultCultureUnitSystem)); }
        }
        private CultureUnitSystem _defaultCultureUnitSystem;

        /// <summary>
        /// Logo de la société
        /// </summary>
        [Display(Name = "Logo_Display", ResourceType = typeof(CustomerResource))]
        public byte[] Logo
        {
            // Logo and LogoExtension are separate properties and nothing in this class ties them
            // together. A logo can be present with a null extension, or the reverse, and both are
            // copied as they stand.
            get { return _logo; }
            set { this.Set(ref _logo, value, nameof(Logo)); }
        }
        private byte[] _logo;

        /// <summary>
        /// Nullable enum with no Display attribute. Null is kept as null by the entity constructor
        /// and by CreateEntity.
        /// </summary>
        public CustomerLogoExtension? LogoExtension
        {
            get { return _logoExtension; }
            set { this.Set(ref _logoExtension, value, nameof(LogoExtension)); }
        }
        private CustomerLogoExtension? _logoExtension;

        /// <summary>
        /// Logo du back office de la société
        /// </summary>
        [Display(Name = "BackOfficeLogo_Display", ResourceType = typeof(CustomerResource))]
        public byte[] BackOfficeLogo
        {
            // Kept apart from Logo. The back-office image and its extension are read and written
            // independently of the main logo pair.
            get { return _backOfficeLogo; }
            set { this.Set(ref _backOfficeLogo, value, nameof(BackOfficeLogo)); }
        }
        private byte[] _backOfficeLogo;

        public CustomerLogoExtension? BackOfficeLogoExtension
        {
            get { return _backOfficeLogoExtension; }
            set { this.Set(ref _backOfficeLogoExtension, value, nameof(BackOfficeLogoExtension)); }
        }
        private CustomerLogoExtension? _backOfficeLogoExtension;

        /// <summary>
        /// Indique si le centre d'appels est ouvert ou non
        /// </summary>
        [Display(Name = "CallCenterEnabled_Display", ResourceType = typeof(CustomerResource))]
        public bool CallCenterEnabled
        {
            // This flag and CallCenterPhone are not linked by any rule here. Enabling the call
            // center does not make a phone number required.
            get { return _callCenterEnabled; }
            set { this.Set(ref _callCenterEnabled, value, nameof(CallCenterEnabled)); }
        }
        private bool _callCenterEnabled;

        /// <summary>
        /// Numéro de téléphone du centre d'appel
        /// </summary>     
        [Phone(ErrorMessageResourceName = "CallCenterPhone_Format", ErrorMessageResourceType = typeof(CustomerResource))]        
        [StringLength(100, ErrorMessageResourceName = "CallCenterPhone_Length", ErrorMessageResourceType = typeof(CustomerResource))]
        [Display(Name = "CallCenterPhone_Display", ResourceType = typeof(CustomerResource))]
        public string CallCenterPhone
        {
            // Phone format and the 100-character limit apply only under validation, and a null
            // value passes both. The number therefore stays optional whatever CallCenterEnabled
            // holds.
            get { return _callCenterPhone; }
            set { this.Set(ref _callCenterPhone, value, nameof(CallCenterPhone)); }
        }
        private string _callCenterPhone;

        /// <summary>
        /// Couleur utilisé dans les notifications
        /// </summary>
        [StringLength(7, ErrorMessageResourceName = "NotificationColor_Length", ErrorMessageResourceType = typeof(CustomerResource))] 
        [Display(Name = "NotificationColor_Display", ResourceType = typeof(CustomerResource))]
        public string NotificationColor 
        { 
            // Only length is checked: at most 7 characters passes, an 8-character value fails, and
            // null passes. No other format rule is declared.
            get { return _notificationColor; } 
            set { this.Set(ref _notificationColor, value, nameof(NotificationColor)); }
        }
        private string _notificationColor;

        /// <summary>
        /// Email du délégué à la protection des données (c'est facultatif)
        /// </summary>
        [StringLength(250, ErrorMessageResourceName = "DataProtectionEmail_Length", ErrorMessageResourceType = typeof(CustomerResource))]
        [Display(Name = "DataProtectionEmail_Display", ResourceType = typeof(CustomerResource))]
        public string DataProtectionEmail
        {
            // Only a 250-character limit is declared. There is no email-format attribute, so any
            // text within that length passes validation.
            get { return _dataProtectionEmail; }
            set { this.Set(ref _dataProtectionEmail, value, nameof(DataProtectionEmail)); }
        }
        private string _dataProtectionEmail;

        /// <summary>
        /// Url de la page de propriété du délégué à la protection des données (c'est facultatif)
        /// </summary>
        [StringLength(250, ErrorMessageResourceName = "DataProtectionUrl_Length", ErrorMessageResourceType = typeof(CustomerResource))]
        [Display(Name = "DataProtectionUrl_Display", ResourceType = typeof(CustomerResource))]
        public string DataProtectionUrl
        {
            // Limited to 250 characters under validation. No URL-format attribute is declared, so
            // the text is not checked as an address.
            get { return _dataProtectionUrl; }
            set { this.Set(ref _dataProtectionUrl, value, nameof(DataProtectionUrl)); }
        }
        private string _dataProtectionUrl;

        /// <summary>
        /// Url du centre d'aide de l'hôte pour les abonnés
        /// </summary>
        [Required(ErrorMessageResourceName = "HelpCenterUrlSubscriber_Required", ErrorMessageResourceType = typeof(CustomerResource))]
        [StringLength(250, ErrorMessageResourceName = "HelpCenterUrlSubscriber_Length", ErrorMessageResourceType = typeof(CustomerResource))]        
        [Display(Name = "HelpCenterUrlSubscriber_Display", ResourceType = typeof(CustomerResource))]
        public string HelpCenterSubscriberUrl
        {
            // The only URL property marked Required, so a customer with no help-center URL fails
            // validation. The data-protection and app-download URLs may stay null.
            get { return _helpCenterSubscriberUrl; }
            set { this.Set(ref _helpCenterSubscriberUrl, value, nameof(HelpCenterSubscriberUrl)); }
        }
        private string _helpCenterSubscriberUrl;

        /// <summary>
        /// Url de téléchargement de l'application android
        /// </summary>
        [StringLength(250, ErrorMessageResourceName = "AndroidAppDownloadUrl_Length", ErrorMessageResourceType = typeof(CustomerResource))]
        [Display(Name = "AndroidAppDownloadUrl_Display", ResourceType = typeof(CustomerResource))]
        public string AndroidAppDownloadUrl
        {
            // Like the iOS URL below, this is optional and limited to 250 characters, with no
            // format check.
            get { return _androidAppDownloadUrl; }
            set { this.Set(ref _androidAppDownloadUrl, value, nameof(AndroidAppDownloadUrl)); }
        }
        private string _androidAppDownloadUrl;

        /// <summary>
        /// Url de téléchargement de l'application IOS
        /// </summary>
        [StringLength(250, ErrorMessageResourceName = "IOSAppDownloadUrl_Length", ErrorMessageResourceType = typeof(CustomerResource))]
        [Display(Name = "IOSAppDownloadUrl_Display", ResourceType = typeof(CustomerResource))]
        public string IOSAppDownloadUrl
        {
            get { return _iosAppDownloadUrl; }
            set { this.Set(ref _iosAppDownloadUrl, value, nameof(IOSAppDownloadUrl)); }
        }
        private string _iosAppDownloadUrl;

        /// <summary>
        /// Heure du début du jours
        /// </summary>
        [Display(Name = "DayRateStartHour_Display", ResourceType = typeof(CustomerResource))]
        public short DayRateStartHour
        {
            // Start and end hours are plain shorts with no Range attribute. Nothing in this class
            // compares start with end, and both are copied both ways unchanged.
            get { return _dayRateStartHour; }
            set { this.Set(ref _dayRateStartHour, value, nameof(DayRateStartHour)); }
        }
        private short _dayRateStartHour;
       
        /// <summary>
        /// Heure de fin du jour
        /// </summary>      
        [Display(Name = "DayRateEndHour_Display", ResourceType = typeof(CustomerResource))]
        public short DayRateEndHour
        {
            // Set independently of DayRateStartHour. The entity receives whatever pair of values
            // the object holds.
            get { return _dayRateEndHour; }
            set { this.Set(ref _dayRateEndHour, value, nameof(DayRateEndHour)); }
        }
        private short _dayRateEndHour;

        /// <summary>
        /// Indique la possibilité de réserver pour tous les utilisateurs de l'organisation ou simplement pour eux même
        /// </summary>
        [Display(Name = "AllowBookingForAllOrganization_Display", ResourceType = typeof(CustomerResource))]
        public bool AllowBookingForAllOrganization
        {
            get { return _allowBookingForAllOrganization; }
            set { this.Set(ref _allowBookingForAllOrganization, value, nameof(AllowBookingForAllOrganization)); }
        }
        private bool _allowBookingForAllOrganization;

        /// <summary>
        /// Le bluetooth est-il activé chez ce client?
        /// </summary>
        [Display(Name = "BluetoothEnabled_Display", ResourceType = typeof(CustomerResource))]
        public bool BluetoothEnabled
        {
            get { return _bluetoothEnabled; }
            set { this.Set(ref _bluetoothEnabled, value, nameof(BluetoothEnabled)); }
        }
        private bool _bluetoothEnabled;

        /// <summary>
        /// La clef virtuelle est-elle activée chez ce client?
        /// </summary>
        [Display(Name = "VirtualKeyEnabled_Display", ResourceType = typeof(CustomerResource))]
        public bool VirtualKeyEnabled
        {
            get { return _virtualKeyEnabled; }
            set { this.Set(ref _virtualKeyEnabled, value, nameof(VirtualKeyEnabled)); }
        }
        private bool _virtualKeyEnabled;

        /// <summary>
        /// Le geofencing est-il activé chez ce client?
        /// </summary>
        [Display(Name = "GeofencingEnabled_Display", ResourceType = typeof(CustomerResource))]
        public bool GeofencingEnabled
        {
            get { return _geofencingEnabled; }
            set { this.Set(ref _geofencingEnabled, value, nameof(GeofencingEnabled)); }
        }
        private bool _geofencingEnabled;

        /// <summary>
        /// Indique si le client refuse les prolongation d'une réservation si le véhicule est sur une borne de recharge
        /// </summary>
        [Display(Name = "BlockBookingEndForVehicleNotInCharge_Display", ResourceType = typeof(CustomerResource))]
        public bool BlockBookingEndForVehicleNotInCharge
        {
            get { return _blockBookingEndForVehicleNotInCharge; }
            set { this.Set(ref _blockBookingEndForVehicleNotInCharge, value, nameof(BlockBookingEndForVehicleNotInCharge)); }
        }
        private bool _blockBookingEndForVehicleNotInCharge;

        /// <summary>
        /// Indique si le client exige un badge pour réserver un véhicule+ 
        /// </summary>
        [Display(Name = "BadgeRequired_Display", ResourceType = typeof(CustomerResource))]
        public bool BadgeRequired 
        { 
            get { return _badgeRequired; }
            set { this.Set(ref _badgeRequired, value, nameof(BadgeRequired)); }
        }
        private bool _badgeRequired;
       
        /// <summary>
        /// Intervalle de temps sur l'ouverture d'une réservation
        /// </summary>
        [Display(Name = "Signal_Display", ResourceType = typeof(CustomerResource))]
        public byte? Signal
        {
            // A nullable byte, so a stored value fits 0 to 255. Null is preserved in both
            // directions rather than turned into 0.
            get { return _signal; }
            set { this.Set(ref _signal, value, nameof(Signal)); }
        }
        private byte? _signal;

        /// <summary>
        /// Temps d'attente à partir du start de la réservation afin de d'utiliser le véhicule
        /// </summary>
        [Display(Name = "StartTimeout_Display", ResourceType = typeof(CustomerResource))]
        public short? StartTimeout
        {
            // Nullable, unlike the other delays in this class. Null survives the round trip, while
            // the parameterless constructor also starts it as null.
            get { return _startTimeout; }
            set { this.Set(ref _startTimeout, value, nameof(StartTimeout)); }
        }
        private short? _startTimeout;

        /// <summary>
        /// Temps d'attente à partir de la fin de la réservation afin de rendre le véhicule
        /// </summary>
        [Display(Name = "EndTimeout_Display", ResourceType = typeof(CustomerResource))]
        public short? EndTimeout
        {
            // Nullable short, copied both ways. No range is declared, so any short or null passes
            // validation.
            get { return _endTimeout; }
            set { this.Set(ref _endTimeout, value, nameof(EndTimeout)); }
        }
        private short? _endTimeout;

        /// <summary>
        /// Indique le délai de tolérence avant une réservation ASAP afin de ne pas donner de véhicule qui se trouverait ne fin de course
        /// </summary>
        [Display(Name = "CreationStartToleranceDelay_Display", ResourceType = typeof(CustomerResource))]
        public short CreationStartToleranceDelay
        {
            // A non-nullable short, so a customer created with the parameterless constructor
            // starts at 0 for this delay.
            get { return _creationStartToleranceDelay; }
            set { this.Set(ref _creationStartToleranceDelay, value, nameof(CreationStartToleranceDelay)); }
        }
        private short _creationStartToleranceDelay;

        /// <summary>
        /// Délai en minutes du temps de battement entre deux réservations
        /// </summary>
        [Display(Name = "DelayBetweenBookings_Display", ResourceType = typeof(CustomerResource))]
        public short DelayBetweenBookings
        {
            // Stored as a short with no range attribute. The value is copied both ways unchanged,
            // and the parameterless constructor starts it at 0.
            get { return _delayBetweenBookings; }
            set { this.Set(ref _delayBetweenBookings, value, nameof(DelayBetweenBookings)); }
        }
        private short _delayBetweenBookings;

        /// <summary>
        /// Durée en minutes des réservations immédiates
        /// </summary>
        [Display(Name = "OnDemandBookingDuration_Display", ResourceType = typeof(CustomerResource))]
        public short OnDemandBookingDuration
        {
            get { return _onDemandBookingDuration; }
            set { this.Set(ref _onDemandBookingDuration, value, nameof(OnDemandBookingDuration)); }
        }
        private short _onDemandBookingDuration;
      
        /// <summary>
        /// Pourcentage de batterie restante pour le niveau d'alerte d'énergie
        /// </summary>
        [Display(Name = "PercentageEnergyLeftAlert_Display", ResourceType = typeof(CustomerResource))]
        public short PercentageEnergyLeftAlert
        {
            // Stored as a short and copied both ways unchanged. It starts at 0 for a customer
            // built with the parameterless constructor.
            get { return _percentageEnergyLeftAlert; }
            set { this.Set(ref _percentageEnergyLeftAlert, value, nameof(PercentageEnergyLeftAlert)); }
        }
        private short _percentageEnergyLeftAlert;

        /// <summary>
        /// La Monnaie utilisé
        /// </summary>
        [Display(Name = "CurrencyType_Display", ResourceType = typeof(CustomerResource))]
        public CurrencyType CurrencyType
        {
            get { return _currencyType; }
            set { this.Set(ref _currencyType, value, nameof(CurrencyType)); }
        }
        private CurrencyType _currencyType;      

        /// <summary>
        /// Nullable short with no summary and no validation. Null is preserved by both the
        /// constructor and CreateEntity.
        /// </summary>
        [Display(Name = "ProviderId_Display", ResourceType = typeof(CustomerResource))]
        public short? ProviderId
        {
            get { return _providerId; }
            set { this.Set(ref _providerId, value, nameof(ProviderId)); }
        }
        private short? _providerId;

        /// <summary>
        /// Préfixe utilisé dans la création de la Card tag UID
        /// </summary>
        [Display(Name = "CardTagPrefix_Display", ResourceType = typeof(CustomerResource))]
        [StringLength(12, ErrorMessageResourceName = "CardTagPrefix_Length", ErrorMessageResourceType = typeof(CustomerResource))]
        public string CardTagPrefix
        {
            // At most 12 characters under validation; null passes. The prefix is copied both ways
            // without change.
            get { return _cardTagPrefix; }
            set { this.Set(ref _cardTagPrefix, value, nameof(CardTagPrefix)); }
        }    
        private string _cardTagPrefix;

        /// <summary>
        /// Defined in Days
        /// </summary>
        [Display(Name = "BookingStartReminderDelay_Display", ResourceType = typeof(CustomerResource))]
        public short BookingStartReminderDelay 
        {
            // Kept apart from BookingStartReminderDelayMinute. Both are copied both ways, and
            // nothing here combines them into a single span.
            get { return _bookingStartReminderDelay;}
            set { this.Set(ref _bookingStartReminderDelay, value, nameof(BookingStartReminderDelay)); }
        }
        private short _bookingStartReminderDelay;

        /// <summary>
        /// Defined in Minutes
        /// </summary>
        [Display(Name = "BookingStartReminderDelay_Display", ResourceType = typeof(CustomerResource))]
        public short BookingStartReminderDelayMinute
        {
            // Holds the minute part on its own. A reader needing the full delay must combine it
            // with BookingStartReminderDelay.
            get { return _bookingStartReminderDelayMinute; }
            set { this.Set(ref _bookingStartReminderDelayMinute, value, nameof(BookingStartReminderDelayMinute)); }
        }
        private short _bookingStartReminderDelayMinute;

        /// <summary>
        /// Defined in tax rate
        /// </summary>
        [Display(Name = "TaxRate_Display", ResourceType = typeof(CustomerResource))]
        public decimal TaxRate 
        {
            // A decimal with no range attribute. CreateEntity copies it exactly as held.
            get { return _taxRate; }
            set { this.Set(ref _taxRate, value, nameof(TaxRate)); }
        }
        private decimal _taxRate;

        /// <summary>
        /// Defined if it is possible to make pre registration during subscription  
        /// </summary>
        [Display(Name = "PreRegistrationEnabled_Display", ResourceType = typeof(CustomerResource))]
        public bool PreRegistrationEnabled
        {
            // Besides being copied, this flag gates PreRegistrationImportAutoFolder in
            // CreateEntity. When it is false, the folder is written as null whatever this object
            // holds.
            get { return _preRegistrationEnabled; }
            set { this.Set(ref _preRegistrationEnabled, value, nameof(PreRegistrationEnabled)); }
        }
        private bool _preRegistrationEnabled;

        /// <summary>
        /// Defined the Index columns to ignore during imports
        /// </summary>
        [Display(Name = "PreregistrationIndexColumnsIgnored", ResourceType = typeof(CustomerResource))]
        public List<int> PreRegistrationIndexColumnsIgnored 
        { 
            // Held as a list in memory and stored as comma-joined text on the entity. After
            // loading from an entity it is never null. With the parameterless constructor it stays
            // null until assigned, and CreateEntity turns that null into an empty string.
            get { return _preRegistrationIndexColumnsIgnored;}
            set { this.Set(ref _preRegistrationIndexColumnsIgnored, value, nameof(PreRegistrationIndexColumnsIgnored)); }
        }
        private List<int> _preRegistrationIndexColumnsIgnored;

        /// <summary>
        /// Téléphone d'urgence en dehors des horaires de bureau du centre d'appel
        /// Le numéro de téléphone est le même pour toutes les applications Wheeler
        /// NOTE: c'est une méthode qui ne doit pas changer pour tous les clients, sauf si nécessité il y a évidement
        /// </summary>  
        [Display(Name = "CallCenterManagerPhone_Display", ResourceType = typeof(CustomerResource))]
        public string CallCenterManagerPhone
        {
            // Getter-only and returns a fixed literal with no backing field. It is never read from
            // or written to the entity, so every Customer returns the same string.
            get { return "+33 1 00 00 00 00"; }
        }

        /// <summary>
        /// Qu’il soit possible d’activer certaines fonctionnalités spécifiques pour un client via l’interface d’administration et que le code métier soit écrit en conséquence :
        /// 1)	La possibilité de réserver un parking plutôt qu’une voiture
        /// 2)	La possibilité d’afficher la liste des places disponibles dans un parking et de les choisir
        /// </summary>
        [Display(Name = "SolutionType_Display", ResourceType = typeof(CustomerResource))]
        public SolutionType SolutionType 
        {
            // A non-nullable enum copied both ways. The parameterless constructor leaves it at its
            // zero value.
            get { return _solutionType; }
            set { this.Set(ref _solutionType, value, nameof(SolutionType)); }
        }
        private SolutionType _solutionType;

        /// <summary>
        /// Identifiant de SSO utilisé lors de la connexion à la page de connexion 
        /// </summary>
        [Display(Name = "SsoDefinitionId_Display", ResourceType = typeof(CustomerResource))]
        public Guid? SsoDefinitionId
        {
            // Nullable Guid; null means no SSO definition and is kept as null in both directions.
            get { return _ssoDefinitionId; }
            set { this.Set(ref _ssoDefinitionId, value, nameof(SsoDefinitionId)); }
        }
        private Guid? _ssoDefinitionId;

        [Display(Name = "PreRegistrationType_Display", ResourceType = typeof(CustomerResource))]
        public PreRegistrationType? PreRegistrationType
        {
            // Nullable enum with no summary. Null is preserved when loading and when creating the
            // entity.
            get { return _preRegistrationType; }
            set { this.Set(ref _preRegistrationType, value, nameof(PreRegistrationType)); }
        }
        private PreRegistrationType? _preRegistrationType;

        /// <summary>
        /// These lists are auto-properties with no initializer. Neither constructor fills them and
        /// CreateEntity does not read them, so they stay null until a caller assigns them. Their
        /// contents are not part of the entity that CreateEntity returns.
        /// </summary>
        public List<CustomerFile> ListCustomerFile { get; set; }
        public List<CustomerFileType> ListCustomerFileToDelete { get; set; }
        public List<CustomerUrl> ListCustomerUrl { get; set; }
        /// <summary>
        /// Marked Obsolete. Like the other lists it is never filled by the constructors or copied
        /// by CreateEntity.
        /// </summary>
        [Obsolete]
        public List<CustomerVehicle> ListCustomerVehicle { get; set; }
        public List<CustomerVehicleOption> ListCustomerVehicleOption { get; set; }
        public List<CustomerWorkDay> ListCustomerWorkDay { get; set; }

        /// <summary>
        /// Indique si le service de covoiturage est activé
        /// </summary>
        [Display(Name = "Carpooling_Display", ResourceType = typeof(CustomerResource))]
        [Obsolete]
        public bool Carpooling { get; set; }

        /// <summary>
        /// Configuration de l'UI Space indiquant si l'on peut faire une réservation en covoiturage
        /// </summary>
        [Display(Name = "CarpoolingBookings_Display", ResourceType = typeof(CustomerResource))]
        [Obsolete]
        public bool CarpoolingBookings { get; set; }


        /// <summary>
        /// No Display attribute, unlike most neighbours. The nullable Guid is copied both ways with
        /// null kept.
        /// </summary>
        public Guid? InvoicePrefixId
        {
            get { return _invoicePrefixId; }
            set { this.Set(ref _invoicePrefixId, value, nameof(InvoicePrefixId)); }
        }
        private Guid? _invoicePrefixId;

        /// <summary>
        ///  Indique si les subscribers doivent accepter les tos à l'ouverture de l'application
        /// </summary>
        [Display(Name = "SubscribersAcceptTos_Display", ResourceType = typeof(CustomerResource))]
        public bool SubscribersAcceptTos { get; set; }

        /// <summary>
        /// Nullable enum copied both ways. It has no effect on CreateEntity beyond being copied.
        /// </summary>
        [Display(Name = "PreRegistrationImportLogic_Display", ResourceType = typeof(CustomerResource))]
        public PreRegistrationImportLogic? PreRegistrationImportLogic
        {
            get { return _preRegistrationImportLogic; }
            set { this.Set(ref _preRegistrationImportLogic, value, nameof(PreRegistrationImportLogic)); }
        }

        private PreRegistrationImportLogic? _preRegistrationImportLogic;

        /// <summary>
        /// Not filled by either constructor and not written by CreateEntity. It is null until a
        /// caller assigns it.
        /// </summary>
        public List<PreRegistrationTemplate> PreRegistrationTemplates { get; set; }

        /// <summary>
        /// Non-nullable here although the entity column is nullable. After loading, false stands
        /// for both a stored false and a missing value.
        /// </summary>
        [Display(Name = "PreRegistrationImportAutoEnabled_Display", ResourceType = typeof(CustomerResource))]
        public bool PreRegistrationImportAutoEnabled
        {
            get { return _preRegistrationImportAutoEnabled; }
            set { this.Set(ref _preRegistrationImportAutoEnabled, value, nameof(PreRegistrationImportAutoEnabled)); }
        }

        private bool _preRegistrationImportAutoEnabled;

        /// <summary>
        /// Kept on the object even while PreRegistrationEnabled is false. CreateEntity writes it to
        /// the entity only when that flag is true.
        /// </summary>
        [Display(Name = "PreRegistrationImportAutoFolder_Display", ResourceType = typeof(CustomerResource))]
        public string PreRegistrationImportAutoFolder
        {
            get { return _preRegistrationImportAutoFolder; }
            set { this.Set(ref _preRegistrationImportAutoFolder, value, nameof(PreRegistrationImportAutoFolder)); }
        }

        private string _preRegistrationImportAutoFolder;

        /// <summary>
        /// A plain flag copied both ways. The parameterless constructor leaves it false.
        /// </summary>
        [Display(Name = "BookingPlatformAvailable_Display", ResourceType = typeof(CustomerResource))]
        public bool BookingPlatformAvailable
        {
            get { return _bookingPlatformAvailable; }
            set { this.Set(ref _bookingPlatformAvailable, value, nameof(BookingPlatformAvailable)); }
        }

        private bool _bookingPlatformAvailable;

        /// <summary>
        /// Both the entity constructor and CreateEntity use the backing field directly. Only
        /// assignments made through this property go through Set.
        /// </summary>
        [Display(Name = "LoginPageContent_Display", ResourceType = typeof(CustomerResource))]
        public string LoginPageContent
        {
            get { return loginPageContent; }
            set { this.Set(ref loginPageContent, value, nameof(LoginPageContent)); }
        }
        private string loginPageContent;

        /// <summary>
        /// Copied both ways unchanged; false for a new customer.
        /// </summary>
        [Display(Name = "MobilityCostEnabled_Display", ResourceType = typeof(CustomerResource))]
        public bool MobilityCostEnabled
        {
            get { return _mobilityCostEnabled; }
            set { this.Set(ref _mobilityCostEnabled, value, nameof(MobilityCostEnabled)); }
        }

        private bool _mobilityCostEnabled;

        /// <summary>
        /// Delay en mois avant la désactivation automatique des comptes
        /// </summary>
        [Display(Name = "AutomaticUserDeactivationMonthDelay_Display", ResourceType = typeof(CustomerResource))]
        [Range(1, 48, ErrorMessageResourceName = "AutomaticUserDeactivationMonthDelay_RangeError", ErrorMessageResourceType = typeof(CustomerResource))]
        public int AutomaticUserDeactivationMonthDelay 
        {
            // Validation accepts 1 to 48 inclusive: 0 and 49 fail, 1 and 48 pass.
            get { return automaticUserDeactivationMonthDelay; }
            set { this.Set(ref automaticUserDeactivationMonthDelay, value, nameof(AutomaticUserDeactivationMonthDelay)); }
        }
        /// <summary>
        /// The default of 12 applies only to the parameterless constructor. The entity constructor
        /// replaces it with the stored value, even one outside 1 to 48, because the Range check
        /// only runs when validation is invoked.
        /// </summary>
        private int automaticUserDeactivationMonthDelay = 12;

        /// <summary>
        /// Delay en mois avant l'anonymisation automatique des comptes
        /// </summary>
        [Display(Name = "AutomaticUserAnonymizationMonthDelay_Display", ResourceType = typeof(CustomerResource))]
        [Range(1, 48, ErrorMessageResourceName = "AutomaticUserAnonymizationMonthDelay_RangeError", ErrorMessageResourceType = typeof(CustomerResource))]
        public int AutomaticUserAnonymizationMonthDelay 
        {
            // Same 1 to 48 range and the same default of 12 as the deactivation delay. The two
            // delays are validated independently, and no rule here relates one to the other.
            get { return automaticUserAnonymizationMonthDelay; }
            set { this.Set(ref automaticUserAnonymizationMonthDelay, value, nameof(AutomaticUserAnonymizationMonthDelay)); }
        }
        private int automaticUserAnonymizationMonthDelay = 12;

        /// <summary>
        /// Identifiant de la configuration adyen à utiliser pour ce client/hôte
        /// </summary>
        [Display(Name = "AppId_Display", ResourceType = typeof(CustomerResource))]
        [StringLength(155, ErrorMessageResourceName = "AppId_Length", ErrorMessageResourceType = typeof(CustomerResource))]
        public string AppId
        {
            // At most 155 characters under validation; null passes.
            get { return _appId; }
            set { this.Set(ref _appId, value, nameof(AppId)); }
        }

        private string _appId;

        /// <summary>
        /// Activation du multi client pour ce client
        /// </summary>
        [Display(Name = "MultiClientEnabled_Display", ResourceType = typeof(CustomerResource))]
        public bool MultiClientEnabled
        {
            // Copied both ways; false for a customer built with the parameterless constructor.
            get { return _multiClientEnabled; }
            set { this.Set(ref _multiClientEnabled, value, nameof(MultiClientEnabled)); }
        }

        private bool _multiClientEnabled;

        /// <summary>
        /// Durée de la conservation des données des cartes bleues dans l'application
        /// </summary>
        [Display(Name = "CreditCardDataRetentionPeriodMonths_Display", ResourceType = typeof(CustomerResource))]
        [Range(0, 24, ErrorMessageResourceName = "CreditCardDataRetentionPeriodMonths_RangeError", ErrorMessageResourceType = typeof(CustomerResource))]
        public short? CreditCardDataRetentionPeriodMonths
        {
            // The 0 to 24 range applies only when a value is present. Null passes validation and
            // is written back to the entity as null.
            get { return _creditCardDataRetentionPeriodMonths; }
            set { this.Set(ref _creditCardDataRetentionPeriodMonths, value, nameof(CreditCardDataRetentionPeriodMonths)); }
        }

        private short? _creditCardDataRetentionPeriodMonths;

        /// <summary>
        /// Montant unitaire de provisionning pour définir à l'ouverture d'une réservation si l'utilisateur a un solde suffisant parmis différent portefeuilles
        /// </summary>
        [Display(Name = "ProvisionAmount_Display", ResourceType = typeof(CustomerResource))]
        public decimal ProvisionAmount
        {
            // A decimal with no range attribute, copied both ways unchanged. It starts at 0 for a
            // new customer.
            get { return _provisionAmount; }
            set { this.Set(ref _provisionAmount, value, nameof(ProvisionAmount)); }
        }

        private decimal _provisionAmount;

        /// <summary>
        /// Nom de l'application visible sur l'application que ce soit android ou apple
        /// </summary>
        [Display(Name = "AppName_Display", ResourceType = typeof(CustomerResource))]
        [StringLength(120, ErrorMessageResourceName = "AppName_Length", ErrorMessageResourceType = typeof(CustomerResource))]
        public string AppName
        {
            // At most 120 characters under validation; null passes.
            get { return _appName; }
            set { this.Set(ref _appName, value, nameof(AppName)); }
        }

        private string _appName;

        /// <summary>
        /// Boite à clé référencée ou non pour ce client
        /// </summary>
        [Display(Name = "CheckKeyBox_Display", ResourceType = typeof(CustomerResource))]        
        public bool CheckKeyBox
        {
            // Copied both ways; false unless set.
            get { return _checkKeyBox; }
            set { this.Set(ref _checkKeyBox, value, nameof(CheckKeyBox)); }
        }

        private bool _checkKeyBox;

        /// <summary>
        /// Version de l'application minimal pour ne pas avoir la popup
        /// </summary>
        [Display(Name = "MinimalApplicationVersion_Display", ResourceType = typeof(CustomerResource))]
        public string MinimalApplicationVersion { get; set; }

        /// <summary>
        /// Version de l'application minimal pour ne pas avoir la popup en écrasant la propriété dans l'entité CustomerEntity.
        /// NB: La priorité donnée à cette propriété par rapport à celle de l'entité CustomerEntity.
        /// </summary>
        [Display(Name = "MinimalApplicationVersionOverload_Display", ResourceType = typeof(CustomerResource))]
        public string MinimalApplicationVersionOverload { get; set; }
        #endregion

        /// <summary>
        /// Shows only the name; for example a Name of "Blue" gives "Name=Blue". A null Name gives
        /// "Name=", because string concatenation treats null as empty.
        /// </summary>
        public override string ToString()
        {
            return "Name=" + Name;
        }

        #region Methods

        /// <summary>
        /// Builds a new entity from the current values on every call; the object keeps no reference
        /// to the result. Values are read through properties, except PreRegistrationEnabled and
        /// LoginPageContent, which read their backing fields and hold the same values. CreatedDate
        /// and UpdatedDate are not declared in this class, so they come from inherited members.
        /// </summary>
        public override CustomerEntity CreateEntity()
        {
            // The list is joined with commas, so [2, 5, 7] becomes "2,5,7", the exact form the
            // entity constructor parses back. A null or empty list becomes an empty string. The
            // folder is kept only when PreRegistrationEnabled is true and is null otherwise. The
            // lists, carpooling flags, SubscribersAcceptTos and MinimalApplicationVersion have no
            // entry here and are not carried into the entity.
            CustomerEntity customer = new CustomerEntity
            {
                Id = Id,
                Name = Name,
                HostType = HostType,
                Active = Active,           
                BusinessToConsumer = BusinessToConsumer,
                CarSharingOldVersion = CarSharingOldVersion,
                DefaultLanguage = DefaultLanguage,
                DefaultCultureUnitSystem = DefaultCultureUnitSystem,
                Logo = Logo,
                LogoExtension = LogoExtension,
                BackOfficeLogo = BackOfficeLogo,
                BackOfficeLogoExtension = BackOfficeLogoExtension,
                CallCenterEnabled = CallCenterEnabled,
                CallCenterPhone = CallCenterPhone,
                NotificationColor = NotificationColor,
                DataProtectionEmail = DataProtectionEmail,
                DataProtectionUrl = DataProtectionUrl,
                HelpCenterSubscriberUrl = HelpCenterSubscriberUrl,
                AndroidAppDownloadUrl = AndroidAppDownloadUrl,
                IOSAppDownloadUrl = IOSAppDownloadUrl,
                CreationStartToleranceDelay = CreationStartToleranceDelay,
                DayRateEndHour = DayRateEndHour,
                DayRateStartHour = DayRateStartHour,
                AllowBookingForAllOrganization = AllowBookingForAllOrganization,
                BluetoothEnabled = BluetoothEnabled,
                VirtualKeyEnabled = VirtualKeyEnabled,
                DelayBetweenBookings = DelayBetweenBookings,
                OnDemandBookingDuration = OnDemandBookingDuration,
                EndTimeout = EndTimeout,
                GeofencingEnabled = GeofencingEnabled,
                PercentageEnergyLeftAlert = PercentageEnergyLeftAlert,
                Signal = Signal,
                StartTimeout = StartTimeout,                
                BlockBookingEndForVehicleNotInCharge = BlockBookingEndForVehicleNotInCharge,
                BadgeRequired = BadgeRequired,
                CurrencyType = CurrencyType,
                ProviderId = ProviderId,
                CardTagPrefix = CardTagPrefix,
                CreatedDate = CreatedDate,
                UpdatedDate = UpdatedDate,
                BookingStartReminderDelay = this.BookingStartReminderDelay,
                BookingStartReminderDelayMinute = this.BookingStartReminderDelayMinute,
                TaxRate = this.TaxRate,
                PreRegistrationEnabled = _preRegistrationEnabled,
                SolutionType = this.SolutionType,
                SsoDefinitionId = this.SsoDefinitionId,
                InvoicePrefixId = this.InvoicePrefixId,
                PreRegistrationType = this.PreRegistrationType,
                PreRegistrationImportLogic = this.PreRegistrationImportLogic,
                PreRegistrationImportAutoEnabled = this.PreRegistrationImportAutoEnabled,
                PreRegistrationImportAutoFolder = this.PreRegistrationEnabled ? this.PreRegistrationImportAutoFolder : null,
                BookingPlatformAvailable = this.BookingPlatformAvailable,
                LoginPageContent = this.loginPageContent,
                MobilityCostEnabled = MobilityCostEnabled,
                AutomaticUserAnonymizationMonthDelay = AutomaticUserAnonymizationMonthDelay,
                AutomaticUserDeactivationMonthDelay = AutomaticUserDeactivationMonthDelay,
                AppId = AppId,
                PreRegistrationIndexColumnsIgnored = this.PreRegistrationIndexColumnsIgnored != null ? string.Join(",", PreRegistrationIndexColumnsIgnored.Select(s => s.ToString()).ToArray()) : string.Empty,
                MultiClientEnabled = MultiClientEnabled,
                ProvisionAmount = ProvisionAmount,
                CreditCardDataRetentionPeriodMonths = CreditCardDataRetentionPeriodMonths,
                AppName = AppName,
                CheckKeyBox = CheckKeyBox,
                MinimalApplicationVersionOverload = MinimalApplicationVersionOverload
            };

            // The caller receives the entity to save or use. Reassigning its members afterwards
            // does not change this object's properties.
            return customer;
        }

        #endregion
    }
}
