/*
 * Holds one organization's settings as an editable business object and converts them to and from
 * the stored OrganizationEntity. The entity constructor copies the scalar columns into properties.
 * CreateEntity later builds a fresh entity from those properties to be saved, so the two methods
 * must list the same fields to survive a round trip. Most properties store their value through the
 * base class Set helper. DataAnnotations attributes supply each property's localized label and its
 * validation rules, and both constructors attach an OrganizationValidation instance as the
 * validation service. The related lists, the parent and children, the counts and the dates are
 * neither read from nor written to the entity here, so callers fill them separately.
 */
using FenteVel.Entities;
using DaldeZo.Library.Notify;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using CultureUnitSystem = DaldeZo.Library.QuantityUnits.CultureUnitSystem;
using FenteVel.BusinessObject.Link;
using DaldeZo.Library.EnumTranslation;

namespace FenteVel.BusinessObject
{
    /// <summary>
    /// Derives from BaseBusinessObject closed over OrganizationEntity, which fixes the return type
    /// of the CreateEntity override below.
    /// </summary>
    public class Organization: BaseBusinessObject<OrganizationEntity>
    {
        #region Constructor

        /// <summary>
        /// Creates an empty organization: bools start false, nullable values null, Id is an empty
        /// Guid and Children an empty list, while the other lists stay null until assigned.
        /// </summary>
        public Organization() : base()
        {
            // Both constructors create their own OrganizationValidation, so every instance carries
            // a validation service whichever way it was built.
            ValidationService = new Validation.OrganizationValidation();
        }

        /// <summary>
        /// The base constructor receives the entity first, then the body copies its columns one by
        /// one; a null entity ends in an exception at the latest when entity.Id is read. Parent,
        /// Children, the lists, SubscribersAcceptTos, the counts and LaunchDate and DeletionDate
        /// are not touched here and keep the defaults described above.
        /// </summary>
        public Organization(OrganizationEntity entity) : base(entity)
        {
            // Set again here because the body of the parameterless constructor does not run for
            // this overload.
            ValidationService = new Validation.OrganizationValidation();
            // Id, SiteId and SsoDefinitionId are plain auto-properties, so these assignments do
            // not go through Set.
            this.Id = entity.Id;
            this.Name = entity.Name;
            this.Description = entity.Description;
            this.CallCenterPhone = entity.CallCenterPhone;
            this.BookingMaximumDuration = entity.BookingMaximumDuration;
            this.BookingMaximumPlanningDelay = entity.BookingMaximumPlanningDelay;
            this.BookingVehicleOptimizationEnabled = entity.BookingVehicleOptimizationEnabled;
            this.BookingEcoDrivingEnabled = entity.BookingEcoDrivingEnabled;
            this.BookingTrackingDelayEnabled = entity.BookingTrackingDelayEnabled;
            this.BookingTrackingDelaySeconds = entity.BookingTrackingDelaySeconds;
            this.ReassignForLowEnergy = entity.ReassignForLowEnergy;
            this.ReassignForLateBooking = entity.ReassignForLateBooking;
            this.ReassignForLowBatteryVoltage = entity.ReassignForLowBatteryVoltage;
            this.ReassignWithExtendedCriteriaEnabled = entity.ReassignWithExtendedCriteriaEnabled;
            this.GeolocationEnabled = entity.GeolocationEnabled;
            this.DataProtectionEmail = entity.DataProtectionEmail;
            this.privacyPolicyUrl = entity.PrivacyPolicyUrl;
            this.IsDeleted = entity.IsDeleted;
            this.RegistrationActivityCenterEnabled = entity.RegistrationActivityCenterEnabled;
            this.ActivityCenterDescription = entity.ActivityCenterDescription;
            this.ActivityCenterFormat = entity.ActivityCenterFormat;
            this.RegistrationPersonalContract = entity.RegistrationPersonalContract;
            this.RegistrationProContractType = entity.RegistrationProContractType;
            // The property and the entity column have different names: RegistrationAutoStatusType
            // reads OrganizationAutoStatusType, and CreateEntity writes the same pair back, so
            // renaming either side means changing both places.
            this.RegistrationAutoStatusType = entity.OrganizationAutoStatusType;
            this.PaymentTagPrefix = entity.PaymentTagPrefix;
            this.SiteId = entity.SiteId;
            this.SsoDefinitionId = entity.SsoDefinitionId;
            this.ProposedVehicleLimit = entity.ProposedVehicleLimit;
            this.IncentivizeElectricVehicleEnabled = entity.IncentivizeElectricVehicleEnabled;
            this.RegistrationEnabled = entity.RegistrationEnabled;
            this.AllowBlockingDamage = entity.AllowBlockingDamage;
            this.InvoicePrefixId = entity.InvoicePrefixId;
            this.OnDemandType = entity.OnDemandType;
            this.SubscribersNameInFOPlanningEnabled = entity.SubscribersNameInFOPlanningEnabled;
            // The entity value is nullable while the property is a plain bool, so a stored null
            // becomes false; CreateEntity then writes false, meaning an entity loaded with null
            // comes back as false after one round trip.
            this.AssignTheBadgeToTheFirstBooking = entity.AssignTheBadgeToTheFirstBooking ?? false;
            this.CustomerSupportName = entity.CustomerSupportName;
            this.CustomerSupportPhoneNumber = entity.CustomerSupportPhoneNumber;
            this.IsCarpooling = entity.IsCarpooling;
            this.CarpoolingBookings = entity.CarpoolingBookings;
            this.IsCarpoolingPersoEnabled = entity.IsCarpoolingPersoEnabled;
            this.DisplayVehiclesMap = entity.DisplayVehiclesMap;
            this.TripDriver = entity.TripDriver;
            this.BookingDestinationEnabled = entity.BookingDestinationEnabled;
            this.DefaultCultureUnitSystem = entity.DefaultCultureUnitSystem;
            this.AssignmentEbis = entity.AssignmentEbis;
            this.BlockNonPreRegisteredEnabled = entity.BlockNonPreRegisteredEnabled;
            this.Active = entity.Active;
            this.DriverLicenseRequiredForBooking = entity.DriverLicenseRequiredForBooking;
            this.MaintenanceMasterBadgeEnabled = entity.MaintenanceMasterBadgeEnabled;
            this.FreeDestinationsEnabled = entity.FreeDestinationsEnabled;
            this.RequiredDestinationEnabled = entity.RequiredDestinationEnabled;
            this.LimitingBookingCriteriaEnabled = entity.LimitingBookingCriteriaEnabled;
            this.Private = entity.Private;
            this.TcoEnabled = entity.TcoEnabled;
            this.KilometersReadingsEnabled = entity.KilometersReadingsEnabled;
            this.RecurrenceEnabled = entity.RecurrenceEnabled;
            this.OnDemandEnabled = entity.OnDemandEnabled;
            this.MasterBadgesEnabled = entity.MasterBadgesEnabled;
            this.PersonnalBooking = entity.PersonnalBooking;
            this.TerritorialControlEnabled = entity.TerritorialControlEnabled;
        }

        #endregion

        #region Properties
        /// <summary>
        /// Copied unchanged in both directions; a new object keeps the empty Guid until something
        /// assigns it, and CreateEntity passes that value on as is.
        /// </summary>
        public Guid Id { get; set; }

        private string name;
        /// <summary>
        /// Required rejects null, empty and whitespace-only names, and StringLength allows at most
        /// 200 characters, so a 201-character name fails with the Name_Length message.
        /// </summary>
        [Display(Name = "Name_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        [Required(ErrorMessageResourceName = "Name_Required", ErrorMessageResourceType = typeof(Resources.Sites.OrganizationResource))]
        [StringLength(200, ErrorMessageResourceName = "Name_Length", ErrorMessageResourceType = typeof(Resources.Sites.OrganizationResource))]
        public string Name { get => name; set => this.Set(ref this.name, value); }

        /// <summary>
        /// Optional text; null passes StringLength, and only values longer than 500 characters
        /// fail.
        /// </summary>
        private string description;
        [Display(Name = "Description_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        [StringLength(500, ErrorMessageResourceName = "Description_Length", ErrorMessageResourceType = typeof(Resources.Sites.OrganizationResource))]
        public string Description { get => description; set => this.Set(ref this.description, value); }


        /// <summary>
        /// Phone only checks the format of a present value and null passes both attributes, so the
        /// call center number is optional but must look like a phone number of at most 100
        /// characters when given.
        /// </summary>
        private string callCenterPhone;
        [Phone(ErrorMessageResourceName = "CallCenterPhone_Format", ErrorMessageResourceType = typeof(Resources.Sites.OrganizationResource))]
        [StringLength(100, ErrorMessageResourceName = "CallCenterPhone_Length", ErrorMessageResourceType = typeof(Resources.Sites.OrganizationResource))]
        [Display(Name = "CallCenterPhone_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        public string CallCenterPhone { get => callCenterPhone; set => this.Set(ref this.callCenterPhone, value); }

        /// <summary>
        /// The only text field combining Required with a format check: a null or blank value fails
        /// Required, and a value such as abc fails the EmailAddress rule with
        /// DataProtectionEmail_Format.
        /// </summary>
        private string dataProtectionEmail;
        [Display(Name = "DataProtectionEmail_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        [Required(ErrorMessageResourceName = "DataProtectionEmail_Required", ErrorMessageResourceType = typeof(Resources.Sites.OrganizationResource))]
        [StringLength(200, ErrorMessageResourceName = "DataProtectionEmail_Length", ErrorMessageResourceType = typeof(Resources.Sites.OrganizationResource))]
        [EmailAddress(ErrorMessageResourceName = "DataProtectionEmail_Format", ErrorMessageResourceType = typeof(Resources.Sites.OrganizationResource))]
        public string DataProtectionEmail { get => dataProtectionEmail; set => this.Set(ref this.dataProtectionEmail, value); }

        private string privacyPolicyUrl;
        [Display(Name = "PrivacyPolicyUrl_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        [StringLength(250, ErrorMessageResourceName = "PrivacyPolicyUrl_Length", ErrorMessageResourceType = typeof(Resources.Sites.OrganizationResource))]
        [Url(ErrorMessageResourceName = "PrivacyPolicyUrl_Format", ErrorMessageResourceType = typeof(Resources.Sites.OrganizationResource))]
        public string PrivacyPolicyUrl { get => privacyPolicyUrl; set => this.Set(ref this.privacyPolicyUrl, value); }

        /// <summary>
        /// Stored and mapped on its own; nothing in this class makes ActivityCenterFormat or
        /// ActivityCenterDescription depend on this flag.
        /// </summary>
        private bool registrationActivityCenterEnabled;
        [Display(Name = "RegistrationActivityCenterEnabled_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        public bool RegistrationActivityCenterEnabled { get => registrationActivityCenterEnabled; set => this.Set(ref this.registrationActivityCenterEnabled, value); }

        /// <summary>
        /// An enum, so a new object starts at the enum's zero value until the entity or a caller
        /// sets it.
        /// </summary>
        private OrganizationActivityCenterFormat activityCenterFormat;
        [Display(Name = "ActivityCenterFormat_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        public OrganizationActivityCenterFormat ActivityCenterFormat { get => activityCenterFormat; set => this.Set(ref this.activityCenterFormat, value); }

        /// <summary>
        /// At most 200 characters; null is accepted.
        /// </summary>
        private string activityCenterDescription;
        [Display(Name = "ActivityCenterDescription_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        [StringLength(200, ErrorMessageResourceName = "ActivityCenterDescription_Length", ErrorMessageResourceType = typeof(Resources.Sites.OrganizationResource))]
        public string ActivityCenterDescription { get => activityCenterDescription; set => this.Set(ref this.activityCenterDescription, value); }

        /// <summary>
        /// Enum value copied both ways under the same name on the entity.
        /// </summary>
        private OrganizationRegistrationPersonalContract registrationPersonalContract;
        [Display(Name = "RegistrationPersonalContract_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        public OrganizationRegistrationPersonalContract RegistrationPersonalContract { get => registrationPersonalContract; set => this.Set(ref this.registrationPersonalContract, value); }

        /// <summary>
        /// Enum value copied both ways under the same name on the entity.
        /// </summary>
        private OrganizationProContractType registrationProContractType;
        [Display(Name = "RegistrationProContractType_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        public OrganizationProContractType RegistrationProContractType { get => registrationProContractType; set => this.Set(ref this.registrationProContractType, value); }

        /// <summary>
        /// Mapped to the entity's OrganizationAutoStatusType column, not a column of the same name.
        /// </summary>
        private PersonRegistrationStatus registrationAutoStatusType;
        [Display(Name = "RegistrationAutoStatusType_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        public PersonRegistrationStatus RegistrationAutoStatusType { get => registrationAutoStatusType; set => this.Set(ref this.registrationAutoStatusType, value); }

        /// <summary>
        /// Limited to 6 characters, so ABCDEFG (7 characters) fails with PaymentTagPrefix_Length;
        /// there is no minimum, and null is accepted.
        /// </summary>
        private string paymentTagPrefix;
        [Display(Name = "PaymentTagPrefix_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        [StringLength(6, ErrorMessageResourceName = "PaymentTagPrefix_Length", ErrorMessageResourceType = typeof(Resources.Sites.OrganizationResource))]
        public string PaymentTagPrefix { get => paymentTagPrefix; set => this.Set(ref this.paymentTagPrefix, value); }



        /// <summary>
        /// Null until a caller assigns a list; neither the entity constructor nor CreateEntity
        /// reads or writes it.
        /// </summary>
        private List<OrganizationEmail> organizationEmails;
        public List<OrganizationEmail> OrganizationEmails { get => organizationEmails; set => this.Set(ref this.organizationEmails, value); }


        /// <summary>
        /// Same handling as OrganizationEmails: null by default and outside the entity mapping.
        /// </summary>
        private List<SsoExclusion> ssoExclusions;
        public List<SsoExclusion> SsoExclusions { get => ssoExclusions; set => this.Set(ref this.ssoExclusions, value); }


        /// <summary>
        /// Null by default and not part of the entity mapping in either direction.
        /// </summary>
        private List<OrganizationRequiredDocumentation> organizationRequiredDocumentations;

        public List<OrganizationRequiredDocumentation> OrganizationRequiredDocumentations { get => organizationRequiredDocumentations; set => this.Set(ref this.organizationRequiredDocumentations, value); }

        /// <summary>
        /// Null by default and not part of the entity mapping in either direction.
        /// </summary>
        private List<OrganizationReason> organizationReasons;

        public List<OrganizationReason> OrganizationReasons { get => organizationReasons; set => this.Set(ref this.organizationReasons, value); }

        /// <summary>
        /// Goes through Set like the other lists; ids of documentations to remove travel separately
        /// in OrganizationDocumentationsToDelete.
        /// </summary>
        private List<OrganizationDocumentation> organizationDocumentations;
        public List<OrganizationDocumentation> OrganizationDocumentations { get => organizationDocumentations; set => this.Set(ref organizationDocumentations, value); }

        /// <summary>
        /// The only list created up front, so code can add to Children on a fresh object without a
        /// null check; the setter can still replace it with null.
        /// </summary>
        private List<Organization> children = new List<Organization>();
        [Display(Name = "Children_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        public List<Organization> Children { get => children; set => this.Set(ref this.children, value); }

        /// <summary>
        /// CreateEntity uses only Parent.Id from this reference; the entity constructor never sets
        /// it, so a loaded object has no parent until a caller assigns one.
        /// </summary>
        private Organization parent;
        [Display(Name = "Parent_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        public Organization Parent { get => parent; set => this.Set(ref this.parent, value); }

        /// <summary>
        /// A plain auto-property without Set and without a mapping, null unless a caller supplies
        /// the list of Guids.
        /// </summary>
        public List<Guid> OrganizationDocumentationsToDelete { get; set; }

        /// <summary>
        /// The byte type limits the value to 0 through 255, or null; no validation attribute
        /// narrows it further.
        /// </summary>
        private byte? proposedVehicleLimit;
        [Display(Name = "ProposedVehicleLimit_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        public byte? ProposedVehicleLimit
        {
            get => proposedVehicleLimit;
            set => this.Set(ref this.proposedVehicleLimit, value);
        }

        private bool incentivizeElectricVehicleEnabled;
        [Display(Name = "IncentivizeElectricVehicleEnabled_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        public bool IncentivizeElectricVehicleEnabled { get => incentivizeElectricVehicleEnabled; set => this.Set(ref this.incentivizeElectricVehicleEnabled, value); }

        /// <summary>
        /// Read from the entity in the constructor as a plain auto-property, with no Set call.
        /// </summary>
        public Guid SiteId { get; set; }

        /// <summary>
        /// Nullable, so an organization can have no SSO definition; the value passes through both
        /// mappings unchanged, null included.
        /// </summary>
        public Guid? SsoDefinitionId { get; set; }

        private bool registrationEnabled;
        [Display(Name = "RegistrationEnabled_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        public bool RegistrationEnabled { get => registrationEnabled; set => this.Set(ref this.registrationEnabled, value); }

        /// <summary>
        /// Nullable reference to an invoice prefix, stored through Set and copied in both
        /// directions.
        /// </summary>
        private Guid? invoicePrefixId;
        public Guid? InvoicePrefixId { get => invoicePrefixId; set => this.Set(ref this.invoicePrefixId, value); }

        /// <summary>
        /// An enum kept separate from the OnDemandEnabled flag; nothing in this class ties the two
        /// together.
        /// </summary>
        private OrganizationOnDemandType onDemandType;
        [Display(Name = "OnDemandType_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        public OrganizationOnDemandType OnDemandType { get => onDemandType; set => this.Set(ref this.onDemandType, value); }

        /// <summary>
        /// Range is inclusive and ignores null, so Required is what rejects a missing value: 0 and
        /// 365 pass, 366 fails with BookingMaximumDuration_OutOfRange, and null fails with
        /// BookingMaximumDuration_Required.
        /// </summary>
        private int? bookingMaximumDuration;
        [Display(Name = "BookingMaximumDuration_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        [Required(ErrorMessageResourceName = "BookingMaximumDuration_Required", ErrorMessageResourceType = typeof(Resources.Sites.OrganizationResource))]
        [Range(0, 365, ErrorMessageResourceName = "BookingMaximumDuration_OutOfRange", ErrorMessageResourceType = typeof(Resources.Sites.OrganizationResource))]
        public int? BookingMaximumDuration
        {
            get => bookingMaximumDuration;
            set => this.Set(ref this.bookingMaximumDuration, value);
        }

        /// <summary>
        /// Same rules as BookingMaximumDuration: a value is required and must lie between 0 and 365
        /// inclusive, so -1 or 400 fails with the OutOfRange message.
        /// </summary>
        private int? bookingMaximumPlanningDelay;
        [Display(Name = "BookingMaximumPlanningDelay_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        [Required(ErrorMessageResourceName = "BookingMaximumPlanningDelay_Required", ErrorMessageResourceType = typeof(Resources.Sites.OrganizationResource))]
        [Range(0, 365, ErrorMessageResourceName = "BookingMaximumPlanningDelay_OutOfRange", ErrorMessageResourceType = typeof(Resources.Sites.OrganizationResource))]
        public int? BookingMaximumPlanningDelay
        {
            get => bookingMaximumPlanningDelay;
            set => this.Set(ref this.bookingMaximumPlanningDelay, value);
        }

        /// <summary>
        /// The three reassignment triggers share the OrganizationReassignType enum; the explicit
        /// default is the enum's zero value, the same value an unset field would get.
        /// </summary>
        private OrganizationReassignType reassignForLowEnergy = default;
        [Display(Name = "ReassignForLowEnergy_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        public OrganizationReassignType ReassignForLowEnergy { get => reassignForLowEnergy; set => this.Set(ref this.reassignForLowEnergy, value); }

        private OrganizationReassignType reassignForLateBooking = default;
        [Display(Name = "ReassignForLateBooking_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        public OrganizationReassignType ReassignForLateBooking { get => reassignForLateBooking; set => this.Set(ref this.reassignForLateBooking, value); }

        private OrganizationReassignType reassignForLowBatteryVoltage = default;
        [Display(Name = "ReassignForLowBatteryVoltage_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        public OrganizationReassignType ReassignForLowBatteryVoltage { get => reassignForLowBatteryVoltage; set => this.Set(ref this.reassignForLowBatteryVoltage, value); }

        /// <summary>
        /// The explicit default is false, the same as an unset bool.
        /// </summary>
        private bool reassignWithExtendedCriteriaEnabled = default;
        [Display(Name = "ReassignWithExtendedCriteriaEnabled_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        public bool ReassignWithExtendedCriteriaEnabled { get => reassignWithExtendedCriteriaEnabled; set => this.Set(ref this.reassignWithExtendedCriteriaEnabled, value); }

        /// <summary>
        /// The property has the same name as its enum type; C# resolves each use from context, and
        /// the field starts at the enum's zero value.
        /// </summary>
        private DriverLicenseRequiredForBooking driverLicenseRequiredForBooking = default;
        [Display(Name = "DriverLicenseRequiredForBooking_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        public DriverLicenseRequiredForBooking DriverLicenseRequiredForBooking { get => driverLicenseRequiredForBooking; set => this.Set(ref this.driverLicenseRequiredForBooking, value); }

        /// <summary>
        /// Plain flag copied both ways; no rule here links it to CarpoolingBookings or
        /// IsCarpoolingPersoEnabled.
        /// </summary>
        private bool isCarpooling;
        [Display(Name = "Carpooling_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        public bool IsCarpooling { get => isCarpooling; set => this.Set(ref this.isCarpooling, value); }

        private bool carpoolingBookings;
        [Display(Name = "CarpoolingBookings_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        public bool CarpoolingBookings { get => carpoolingBookings; set => this.Set(ref this.carpoolingBookings, value); }


        /// <summary>
        /// The explicit false matches the bool default, so a new object and the parameterless
        /// constructor agree.
        /// </summary>
        private bool displayVehiclesMap = false;
        [Display(Name = "DisplayVehiclesMap_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        public bool DisplayVehiclesMap { get => displayVehiclesMap; set => this.Set(ref this.displayVehiclesMap, value); }

        private bool tripDriver;
        [Display(Name = "TripDriver_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        public bool TripDriver { get => tripDriver; set => this.Set(ref this.tripDriver, value); }

        private bool isCarpoolingPersoEnabled;
        [Display(Name = "IsCarpoolingPersoEnabled_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        public bool IsCarpoolingPersoEnabled { get => isCarpoolingPersoEnabled; set => this.Set(ref this.isCarpoolingPersoEnabled, value); }

        private bool geolocationEnabled;
        [Display(Name = "GeolocationEnabled_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        public bool GeolocationEnabled { get => geolocationEnabled; set => this.Set(ref this.geolocationEnabled, value); }

        private bool allowBlockingDamage;
        [Display(Name = "AllowBlockingDamage_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        public bool AllowBlockingDamage { get => allowBlockingDamage; set => this.Set(ref this.allowBlockingDamage, value); }

        private bool bookingVehicleOptimizationEnabled;
        [Display(Name = "BookingVehicleOptimizationEnabled_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        public bool BookingVehicleOptimizationEnabled { get => bookingVehicleOptimizationEnabled; set => this.Set(ref this.bookingVehicleOptimizationEnabled, value); }

        private bool subscribersNameInFOPlanningEnabled;
        [Display(Name = "SubscribersNameInFOPlanningEnabled_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        public bool SubscribersNameInFOPlanningEnabled { get => subscribersNameInFOPlanningEnabled; set => this.Set(ref this.subscribersNameInFOPlanningEnabled, value); }

        /// <summary>
        /// Fed from a nullable entity column through the null-to-false conversion in the
        /// constructor.
        /// </summary>
        private bool assignTheBadgeToTheFirstBooking;
        [Display(Name = "AssignTheBadgeToTheFirstBooking_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        public bool AssignTheBadgeToTheFirstBooking { get => assignTheBadgeToTheFirstBooking; set => this.Set(ref this.assignTheBadgeToTheFirstBooking, value); }

        private bool bookingEcoDrivingEnabled;
        [Display(Name = "BookingEcoDrivingEnabled_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        public bool BookingEcoDrivingEnabled { get => bookingEcoDrivingEnabled; set => this.Set(ref this.bookingEcoDrivingEnabled, value); }

        private bool bookingDestinationEnabled;
        [Display(Name = "BookingDestinationEnabled_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        public bool BookingDestinationEnabled { get => bookingDestinationEnabled; set => this.Set(ref this.bookingDestinationEnabled, value); }

        /// <summary>
        /// Stored independently of BookingTrackingDelaySeconds; this class does not require seconds
        /// when the flag is on.
        /// </summary>
        private bool bookingTrackingDelayEnabled;
        [Display(Name = "BookingTrackingDelayEnabled_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        public bool BookingTrackingDelayEnabled { get => bookingTrackingDelayEnabled; set => this.Set(ref this.bookingTrackingDelayEnabled, value); }

        /// <summary>
        /// A nullable short allows up to 32767 seconds, and no validation attribute limits it.
        /// </summary>
        private short? bookingTrackingDelaySeconds;
        [Display(Name = "BookingTrackingDelaySeconds_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        public short? BookingTrackingDelaySeconds { get => bookingTrackingDelaySeconds; set => this.Set(ref this.bookingTrackingDelaySeconds, value); }

        private bool maintenanceMasterBadgeEnabled;
        [Display(Name = "MaintenanceMasterBadgeEnabled_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        public bool MaintenanceMasterBadgeEnabled { get => maintenanceMasterBadgeEnabled; set => this.Set(ref this.maintenanceMasterBadgeEnabled, value); }

        private bool freeDestinationsEnabled;
        [Display(Name = "FreeDestinationsEnabled_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        public bool FreeDestinationsEnabled { get => freeDestinationsEnabled; set => this.Set(ref this.freeDestinationsEnabled, value); }

        private bool requiredDestinationEnabled;
        [Display(Name = "RequiredDestinationEnabled_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        public bool RequiredDestinationEnabled { get => requiredDestinationEnabled; set => this.Set(ref this.requiredDestinationEnabled, value); }

        /// <summary>
        /// CultureUnitSystem is an alias for the QuantityUnits type from the using directives; null
        /// means no default unit system is set, and its label comes from CustomerResource instead
        /// of OrganizationResource.
        /// </summary>
        private CultureUnitSystem? defaultCultureUnitSystem;
        [Display(Name = "DefaultCultureUnitSystem_Display", ResourceType = typeof(Pantheon.BusinessObject.Resources.CustomerResource))]
        public CultureUnitSystem? DefaultCultureUnitSystem { get => defaultCultureUnitSystem; set => this.Set(ref this.defaultCultureUnitSystem, value); }

        private bool limitingBookingCriteriaEnabled;
        [Display(Name = "LimitingBookingCriteriaEnabled_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        public bool LimitingBookingCriteriaEnabled { get => limitingBookingCriteriaEnabled; set => this.Set(ref this.limitingBookingCriteriaEnabled, value); }

        /// <summary>
        /// The @ prefix lets the keyword private serve as the field name.
        /// </summary>
        private bool @private;
        [Display(Name = "Private_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        public bool Private { get => @private; set => this.Set(ref this.@private, value); }

        private bool tcoEnabled;
        [Display(Name = "TcoEnabled_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        public bool TcoEnabled { get => tcoEnabled; set => this.Set(ref this.tcoEnabled, value); }

        private bool kilometersReadingsEnabled;
        [Display(Name = "KilometersReadingsEnabled_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        public bool KilometersReadingsEnabled { get => kilometersReadingsEnabled; set => this.Set(ref this.kilometersReadingsEnabled, value); }

        /// <summary>
        /// The explicit false matches the bool default.
        /// </summary>
        private bool recurrenceEnabled = false;
        [Display(Name = "RecurrenceEnabled_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        public bool RecurrenceEnabled { get => recurrenceEnabled; set => this.Set(ref this.recurrenceEnabled, value); }

        private bool onDemandEnabled;
        [Display(Name = "OnDemandEnabled_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        public bool OnDemandEnabled { get => onDemandEnabled; set => this.Set(ref this.onDemandEnabled, value); }

        private bool masterBadgesEnabled;
        [Display(Name = "MasterBadgesEnabled_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        public bool MasterBadgesEnabled { get => masterBadgesEnabled; set => this.Set(ref this.masterBadgesEnabled, value); }

        /// <summary>
        /// The explicit false matches the bool default; the property name is used as it stands in
        /// the entity mapping.
        /// </summary>
        private bool personnalBooking = false;
        [Display(Name = "PersonnalBooking_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        public bool PersonnalBooking { get => personnalBooking; set => this.Set(ref this.personnalBooking, value); }

        private bool territorialControlEnabled;
        [Display(Name = "TerritorialControlEnabled_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        public bool TerritorialControlEnabled { get => territorialControlEnabled; set => this.Set(ref this.territorialControlEnabled, value); }

        /// <summary>
        /// A plain auto-property without Set that neither mapping touches, so it stays false unless
        /// a caller sets it.
        /// </summary>
        [Display(Name = "SubscribersAcceptTos_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        public bool SubscribersAcceptTos { get; set; }


        /// <summary>
        /// At most 50 characters; null is accepted.
        /// </summary>
        private string customerSupportName;
        [Display(Name = "CustomerSupportName_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        [StringLength(50, ErrorMessageResourceName = "CustomerSupportName_Length", ErrorMessageResourceType = typeof(Resources.Sites.OrganizationResource))]
        public string CustomerSupportName { get => customerSupportName; set => this.Set(ref this.customerSupportName, value); }


        /// <summary>
        /// Optional, since null passes both rules; a given number must pass the Phone format check
        /// and fit in 20 characters.
        /// </summary>
        private string customerSupportPhoneNumber;
        [Display(Name = "CustomerSupportPhoneNumber_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        [Phone(ErrorMessageResourceName = "CustomerSupportPhoneNumber_Format", ErrorMessageResourceType = typeof(Resources.Sites.OrganizationResource))]
        [StringLength(20, ErrorMessageResourceName = "CustomerSupportPhoneNumber_Length", ErrorMessageResourceType = typeof(Resources.Sites.OrganizationResource))]
        public string CustomerSupportPhoneNumber { get => customerSupportPhoneNumber; set => this.Set(ref this.customerSupportPhoneNumber, value); }


        /// <summary>
        /// Null until assigned and not part of the entity mapping.
        /// </summary>
        private List<OrganizationActivityCenter> organizationActivityCenters;
        public List<OrganizationActivityCenter> OrganizationActivityCenters { get => organizationActivityCenters; set => this.Set(ref this.organizationActivityCenters, value); }


        /// <summary>
        /// At most 250 characters; null is accepted.
        /// </summary>
        private string assignmentEbis;
        [Display(Name = "AssignmentEbis_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        [StringLength(250, ErrorMessageResourceName = "AssignmentEbis_Length", ErrorMessageResourceType = typeof(Resources.Sites.OrganizationResource))]
        public string AssignmentEbis { get => assignmentEbis; set => this.Set(ref this.assignmentEbis, value); }

        private bool blockNonPreRegisteredEnabled;
        [Display(Name = "BlockNonPreRegisteredEnabled_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        public bool BlockNonPreRegisteredEnabled { get => blockNonPreRegisteredEnabled; set => this.Set(ref this.blockNonPreRegisteredEnabled, value); }

        /// <summary>
        /// Mapped both ways; IsDeleted is read from the entity in the constructor alongside it, and
        /// this class does not combine the two.
        /// </summary>
        private bool active;
        [Display(Name = "Active_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        public bool Active { get => active; set => this.Set(ref this.active, value); }

        /// <summary>
        /// The four counts are plain ints marked with LinkAttribute; they start at 0, are not read
        /// from the entity and are not written back.
        /// </summary>
        [Display(Name = "ContractCount_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        [LinkAttribute()]
        public int ContractCount { get; set; }

        [Display(Name = "SubscriberCount_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        [LinkAttribute()]
        public int SubscriberCount { get; set; }

        [Display(Name = "VehicleCount_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        [LinkAttribute()]
        public int VehicleCount { get; set; }

        [Display(Name = "ParkingCount_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        [LinkAttribute()]
        public int ParkingCount { get; set; }

        /// <summary>
        /// LaunchDate and DeletionDate are nullable and outside both mappings, so they stay null
        /// unless a caller fills them.
        /// </summary>
        [Display(Name = "LaunchDate_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        public DateTime? LaunchDate { get; set; }

        [Display(Name = "DeletionDate_Display", ResourceType = typeof(Resources.Sites.OrganizationResource))]
        public DateTime? DeletionDate { get; set; }
        #endregion

        #region Methods
        /// <summary>
        /// Builds a new entity on every call from the current property values; the lists, Children,
        /// the counts, the dates and SubscribersAcceptTos are not included.
        /// </summary>
        public override OrganizationEntity CreateEntity()
        {
            // ParentId becomes null when there is no Parent or when Parent.Id is still the default
            // Guid, so an unsaved parent whose Id was never assigned yields no parent link. A
            // property added to the class must also be added both here and in the entity
            // constructor, or it will not survive a save and reload.
            OrganizationEntity entity = new OrganizationEntity()
            {
                Id = this.Id,
                Name = this.Name,
                Description = this.Description,
                CallCenterPhone = this.CallCenterPhone,
                BookingMaximumDuration = this.BookingMaximumDuration,
                BookingMaximumPlanningDelay = this.BookingMaximumPlanningDelay,
                BookingVehicleOptimizationEnabled = this.BookingVehicleOptimizationEnabled,
                BookingEcoDrivingEnabled = this.BookingEcoDrivingEnabled,
                BookingTrackingDelayEnabled= this.BookingTrackingDelayEnabled,
                BookingTrackingDelaySeconds = this.BookingTrackingDelaySeconds,
                ReassignForLowEnergy = this.ReassignForLowEnergy,
                ReassignForLateBooking = this.ReassignForLateBooking,
                ReassignForLowBatteryVoltage = this.ReassignForLowBatteryVoltage,
                ReassignWithExtendedCriteriaEnabled= this.ReassignWithExtendedCriteriaEnabled,
                IncentivizeElectricVehicleEnabled = this.IncentivizeElectricVehicleEnabled,
                GeolocationEnabled = this.GeolocationEnabled,
                DataProtectionEmail = this.DataProtectionEmail,
                PrivacyPolicyUrl = this.PrivacyPolicyUrl,
                RegistrationActivityCenterEnabled = this.RegistrationActivityCenterEnabled,
                ActivityCenterFormat = this.ActivityCenterFormat,
                ActivityCenterDescription = this.ActivityCenterDescription,
                RegistrationPersonalContract = this.RegistrationPersonalContract,
                RegistrationProContractType = this.RegistrationProContractType,
                OrganizationAutoStatusType = this.RegistrationAutoStatusType,
                PaymentTagPrefix = this.PaymentTagPrefix,
                SsoDefinitionId = this.SsoDefinitionId,
                ProposedVehicleLimit = this.ProposedVehicleLimit,
                RegistrationEnabled = this.RegistrationEnabled,
                DefaultCultureUnitSystem = this.DefaultCultureUnitSystem,
                ParentId = (this.Parent == null || this.Parent.Id == default) ? null : this.Parent.Id,
                AllowBlockingDamage = this.AllowBlockingDamage,
                InvoicePrefixId = this.InvoicePrefixId,
                OnDemandType = this.OnDemandType,
                SubscribersNameInFOPlanningEnabled = this.SubscribersNameInFOPlanningEnabled,
                AssignTheBadgeToTheFirstBooking = this.AssignTheBadgeToTheFirstBooking,
                CustomerSupportName = this.CustomerSupportName,
                CustomerSupportPhoneNumber = this.CustomerSupportPhoneNumber,
                IsCarpooling = this.IsCarpooling,
                CarpoolingBookings = this.CarpoolingBookings,
                IsCarpoolingPersoEnabled = this.IsCarpoolingPersoEnabled,
                DisplayVehiclesMap = this.DisplayVehiclesMap,
                TripDriver = this.TripDriver,
                BookingDestinationEnabled = this.BookingDestinationEnabled,
                AssignmentEbis = this.AssignmentEbis,
                BlockNonPreRegisteredEnabled = this.BlockNonPreRegisteredEnabled,
                Active = this.Active,
                DriverLicenseRequiredForBooking = this.DriverLicenseRequiredForBooking,
                MaintenanceMasterBadgeEnabled = this.MaintenanceMasterBadgeEnabled,
                FreeDestinationsEnabled = this.FreeDestinationsEnabled,
                RequiredDestinationEnabled = this.RequiredDestinationEnabled,
                LimitingBookingCriteriaEnabled = this.LimitingBookingCriteriaEnabled,
                Private = this.Private,
                TcoEnabled = this.TcoEnabled,
                KilometersReadingsEnabled = this.KilometersReadingsEnabled,
                RecurrenceEnabled = this.RecurrenceEnabled,
                OnDemandEnabled = this.OnDemandEnabled,
                MasterBadgesEnabled = this.MasterBadgesEnabled,
                PersonnalBooking = this.PersonnalBooking,
                TerritorialControlEnabled = this.TerritorialControlEnabled,
            };

            // The caller receives a separate object; later changes to this business object do not
            // reach the returned entity.
            return entity;
        }
        #endregion
    }
}
