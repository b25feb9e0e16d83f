/*
 * Models a person as a business object that is loaded from a PersonEntity, edited through its
 * properties and turned back into a new PersonEntity by CreateEntity. Construction runs in a
 * chain: the entity constructor copies the scalar columns, then the richer constructors assign
 * language, site, parkings, contract and vehicle through the property setters. Most backed
 * properties write through this.Set, and the linked-object setters use its boolean result to keep
 * a private id field in step with the object. CreateEntity later reads those id fields and the
 * scalar properties, so links reach storage only as ids. Validation comes from the data annotation
 * attributes on the properties and from the PersonValidation service that each constructor
 * installs.
 */
using FenteVel.Entities;
using FenteVel.Entities.Extensions;
using FenteVel.BusinessObject.Resources.Persons;
using LORMEVEX.BusinessObject;
using DaldeZo.Library.Notify;
using DaldeZo.Library.Validation;
using System;
using System.Collections.Generic;
using Wheeler.Entities;
using Pantheon.Entities;
using System.ComponentModel.DataAnnotations;
using FenteVel.BusinessObject.Link;
using FenteVel.BusinessObject.Account;
using FenteVel.BusinessObject.Validation;
using DaldeZo.Library.QuantityUnits;

namespace FenteVel.BusinessObject
{
    /// <summary>
    /// Profile of a service user. It carries contact details, notification switches, site and
    /// parking links, a vehicle, driver licences and carpooling settings, and validates itself
    /// through PersonValidation. CreateEntity maps it back to a PersonEntity for storage.
    /// </summary>
    public class Person : PersonBase
    {
        /// <summary>
        /// Builds a person that was not loaded from an entity. None of the link setters run here,
        /// so languageId and siteId hold Guid.Empty and the nullable parking and area ids hold
        /// null. Calling CreateEntity straight away therefore writes Guid.Empty for LanguageId and
        /// SiteId. ListPersonRequiredDocumentations and both ToDelete lists are not created here
        /// and stay null.
        /// </summary>
        public Person()
        {
            // Every constructor installs the validation service, so each instance validates the
            // same way whichever constructor built it.
            ValidationService = new PersonValidation();
            // A new person starts with empty collections rather than null, so callers can add to
            // them straight away.
            ListRole = new List<PersonRoleType>();
            ListOrganization = new List<Guid>();
            ListOrganizationToManage = new List<Guid>();
            // Target-typed new, so the list type comes from the ListPersonDriverLicense property.
            ListPersonDriverLicense = new();
        }

        /// <summary>
        /// Copies only scalar columns from the entity. Language, Site, the parkings, Vehicle and
        /// DefaultContract stay null, so their private id fields stay at their defaults.
        /// ListOrganization, ListOrganizationToManage and ListPersonDriverLicense are not
        /// initialised here and stay null, unlike in the parameterless constructor.
        /// </summary>
        public Person(PersonEntity entity) : base(entity)
        {
            ValidationService = new PersonValidation();
            // The entity's PrivacyModeDateTime, Vehicle and licence data are not copied here.
            AspNetUserId = entity.AspNetUserId;
            // Roles are not read from the entity. The list always starts empty on this path, so
            // any roles must be added by the caller after construction.
            ListRole = new List<PersonRoleType>();
            GenderType = entity.GenderType;
            FirstName = entity.FirstName;
            LastName = entity.LastName;
            // RegistrationStatus, FirstName and LastName are not declared in this class, but their
            // values are still copied here from the entity alongside the local properties.
            RegistrationStatus = entity.RegistrationStatus;
            PhoneNumberCountry = entity.PhoneNumberCountry;
            PhoneNumber = entity.PhoneNumber;
            SendMail = entity.SendMail;
            ActivityCenterComplement = entity.ActivityCenterComplement;
            EnableAdministrationEmails = entity.EnableAdministrationEmails;
            EnableBookingEmails = entity.EnableBookingEmails;
            EnableTicketEmails = entity.EnableTicketEmails;
            EnableVehicleEmails = entity.EnableVehicleEmails;
            EcoDrivingEnabled = entity.EcoDrivingEnabled;
            // EcoDrivingScore is nullable on both sides, so a missing score stays null rather than
            // becoming 0.
            EcoDrivingScore = entity.EcoDrivingScore;
            AccountConfirmed = entity.AccountConfirmed;
            PrivacyModeEnabled = entity.PrivacyModeEnabled;
            RegistrationConnectionType = entity.RegistrationConnectionType;
            IsDriver = entity.IsDriver;
            TripDuration = entity.TripDuration;
            TripDistance = entity.TripDistance;
            AcceptedTos = entity.AcceptedTos;
            AcceptedCarpoolingDestination = entity.AcceptedCarpoolingDestination;
            AcceptedCarpoolingPreferences = entity.AcceptedCarpoolingPreferences;
            AcceptedAutomaticallyCarpoolersRequest = entity.AcceptedAutomaticallyCarpoolersRequest;
            CarpoolingDetourTolerance = entity.CarpoolingDetourTolerance;
            LastDisablingMotive = entity.LastDisablingMotive;
            DefaultCultureUnitSystem = entity.DefaultCultureUnitSystem;
            EnableAtypicalBookingEmails = entity.EnableAtypicalBookingEmails;
            SsoDefinitionId = entity.SsoDefinitionId;
        }

        /// <summary>
        /// Related objects go through the property setters rather than the fields, so languageId,
        /// siteId and the parking, area and vehicle id fields are filled as a side effect.
        /// CreateEntity relies on those fields.
        /// </summary>
        public Person(PersonEntity entity, Language language, Site site, Parking defaultParking, Contract defaultContract, Parking firstArea = null, Parking secondArea = null, Vehicle vehicle = null)
            : this(entity)
        {
            // By this point the chained entity constructor has already copied every scalar value,
            // so only the links are left to set. Any argument may be null. A null language or site
            // keeps its id field at Guid.Empty, while a null parking or area leaves its nullable
            // id field at null. Callers that omit firstArea and secondArea still run those
            // setters, with null.
            Language = language;
            Site = site;
            DefaultParking = defaultParking;
            DefaultContract = defaultContract;
            Vehicle = vehicle;
            FirstArea = firstArea;
            SecondArea = secondArea;
        }

        /// <summary>
        /// Chains with a null vehicle, so a person built this way always has Vehicle and its id
        /// field unset. The licence list is stored by reference, not copied.
        /// </summary>
        public Person(PersonEntity entity, Language language, Site site, Parking defaultParking, Contract defaultContract, List<PersonDriverLicense> listPersonDriverLicense, Parking firstArea = null, Parking secondArea = null)
            : this(entity, language, site, defaultParking, defaultContract, firstArea, secondArea, null)
        {
            // Runs after both chained constructors have finished, so it replaces the null that the
            // entity constructor left in place. Passing null here keeps the list null.
            ListPersonDriverLicense = listPersonDriverLicense;
        }

        #region Properties
        /// <summary>
        /// Copied in from the entity and written back by CreateEntity, so it makes the full round
        /// trip.
        /// </summary>
        public Guid AspNetUserId { get; set; }

        /// <summary>
        /// Neither constructor reads CanEdit from the entity and CreateEntity does not write it, so
        /// the value exists only on this object and is lost when the person is stored.
        /// </summary>
        public bool CanEdit { get; set; }

        /// <summary>
        /// CreateEntity does not write the role list, so roles added here never reach the returned
        /// entity.
        /// </summary>
        public List<PersonRoleType> ListRole { get; set; }

        private PersonGenderType genderType;
        [Display(Name = "GenderType_Display", ResourceType = typeof(PersonResource))]
        public PersonGenderType GenderType
        {
            get
            {
                return genderType;
            }
            set
            {
                // Every backed scalar property writes through this.Set in the same way. These
                // setters ignore its result, whereas the link setters further down depend on it.
                this.Set(ref genderType, value);
            }
        }

        private string phoneNumberCountry;
        /// <summary>
        /// StringLength(10) allows at most 10 characters. The attribute treats null as valid, so
        /// leaving the country code unset passes this check.
        /// </summary>
        [Display(Name = "PhoneNumberCountry_Display", ResourceType = typeof(PersonResource))]
        [StringLength(10, ErrorMessageResourceName = "PhoneNumberCountry_Length", ErrorMessageResourceType = typeof(PersonResource))]
        public string PhoneNumberCountry
        {
            get
            {
                return phoneNumberCountry;
            }
            set
            {
                this.Set(ref phoneNumberCountry, value);
            }
        }

        private string phoneNumber;
        /// <summary>
        /// Phone checks the format and StringLength caps the length at 20 characters. Both
        /// attributes accept null, so only a non-null number is actually checked.
        /// </summary>
        [Display(Name = "PhoneNumber_Display", ResourceType = typeof(PersonResource))]
        [Phone(ErrorMessageResourceName = "PhoneNumber_Required", ErrorMessageResourceType = typeof(PersonResource))]
        [StringLength(20, ErrorMessageResourceName = "PhoneNumber_Length", ErrorMessageResourceType = typeof(PersonResource))]
        public string PhoneNumber
        {
            get
            {
                return phoneNumber;
            }
            set
            {
                this.Set(ref phoneNumber, value);
            }
        }

        /// <summary>
        /// Plain concatenation with no separator or formatting. For example, "33" and "600000000"
        /// give "33600000000". A null part counts as empty, so if both parts are null the result is
        /// an empty string.
        /// </summary>
        public string FullPhoneNumber
        {
            get
            {
                return PhoneNumberCountry + PhoneNumber;
            }
        }

        /// <summary>
        /// MaxFileSize(51200) caps the picture at 51200, which is 50 × 1024.
        /// </summary>
        [Display(Name = "Picture_Display", ResourceType = typeof(PersonResource))]
        [MaxFileSize(51200)]
        [Link]
        public byte[] Picture { get; set; }

        /// <summary>
        /// Picture and PictureName are plain auto-properties that no constructor fills and
        /// CreateEntity does not write, so they survive only as long as the object does.
        /// </summary>
        public string PictureName { get; set; }

        private bool sendMail;
        [Display(Name = "SendMail_Display", ResourceType = typeof(PersonResource))]
        public bool SendMail
        {
            get
            {
                return sendMail;
            }
            set
            {
                this.Set(ref sendMail, value);
            }
        }

        private string activityCenterComplement;
        /// <summary>
        /// Allows at most 100 characters, and null passes the check.
        /// </summary>
        [Display(Name = "ActivityCenterComplement_Display", ResourceType = typeof(PersonResource))]
        [StringLength(100, ErrorMessageResourceName = "ActivityCenterComplement_Length", ErrorMessageResourceType = typeof(PersonResource))]
        public string ActivityCenterComplement
        {
            get
            {
                return activityCenterComplement;
            }
            set
            {
                this.Set(ref activityCenterComplement, value);
            }
        }

        private bool enableAdministrationEmails;
        [Display(Name = "EnableAdministrationEmails_Display", ResourceType = typeof(PersonResource))]
        public bool EnableAdministrationEmails
        {
            get
            {
                return enableAdministrationEmails;
            }
            set
            {
                this.Set(ref enableAdministrationEmails, value);
            }
        }

        private bool enableBookingEmails;
        [Display(Name = "EnableBookingEmails_Display", ResourceType = typeof(PersonResource))]
        public bool EnableBookingEmails
        {
            get
            {
                return enableBookingEmails;
            }
            set
            {
                this.Set(ref enableBookingEmails, value);
            }
        }

        private bool enableVehicleEmails;
        [Display(Name = "EnableVehicleEmails_Display", ResourceType = typeof(PersonResource))]
        public bool EnableVehicleEmails
        {
            get
            {
                return enableVehicleEmails;
            }
            set
            {
                this.Set(ref enableVehicleEmails, value);
            }
        }

        private bool ecoDrivingEnabled;
        [Display(Name = "EcoDrivingEnabled_Display", ResourceType = typeof(PersonResource))]
        public bool EcoDrivingEnabled
        {
            get
            {
                return ecoDrivingEnabled;
            }
            set
            {
                this.Set(ref ecoDrivingEnabled, value);
            }
        }

        private bool accountConfirmed;
        public bool AccountConfirmed
        {
            get
            {
                return accountConfirmed;
            }
            set
            {
                this.Set(ref accountConfirmed, value);
            }
        }

        private bool privacyModeEnabled;
        [Display(Name = "PrivacyModeEnabled_Display", ResourceType = typeof(PersonResource))]
        public bool PrivacyModeEnabled
        {
            get
            {
                return privacyModeEnabled;
            }
            set
            {
                this.Set(ref privacyModeEnabled, value);
            }
        }

        private DateTime? privacyModeDateTime;
        /// <summary>
        /// Nothing in this class gives it a value, so it starts as null after every constructor and
        /// changes only when code sets it directly.
        /// </summary>
        public DateTime? PrivacyModeDateTime
        {
            get
            {
                return privacyModeDateTime;
            }
            set
            {
                this.Set(ref privacyModeDateTime, value);
            }
        }

        private PersonConnectionType registrationConnectionType;
        [Display(Name = "RegistrationConnectionType_Display", ResourceType = typeof(PersonResource))]
        public PersonConnectionType RegistrationConnectionType
        {
            get
            {
                return registrationConnectionType;
            }
            set
            {
                this.Set(ref registrationConnectionType, value);
            }
        }

        public string RegistrationConnectionTypeDisplay
        {
            get
            {
                // Enum ToString returns the member name, or the number as text when the stored
                // value matches no member of PersonConnectionType.
                return RegistrationConnectionType.ToString();
            }
        }

        /// <summary>
        /// Each linked object is paired with a private id field. The id is refreshed only when Set
        /// reports that the value actually changed, and CreateEntity writes the id field, not the
        /// object.
        /// </summary>
        private Guid languageId;
        private Language language;
        /// <summary>
        /// The Required message for Language comes from LanguageResource, while every other
        /// attribute in this class takes its resources from PersonResource or CustomerResource.
        /// </summary>
        [Display(Name = "Language_Display", ResourceType = typeof(PersonResource))]
        [Required(ErrorMessageResourceName = "Language_Required", ErrorMessageResourceType = typeof(Resources.Sites.LanguageResource))]
        [Link]
        public Language Language
        {
            get
            {
                return language;
            }
            set
            {
                // When Set returns false, languageId is left alone, so the object and its id keep
                // whatever pairing they already had.
                if (this.Set(ref language, value))
                {
                    // A null language maps to Guid.Empty, because the field is not nullable.
                    languageId = (value == null ? default(Guid) : value.Id);
                }
            }
        }

        private Guid siteId;
        private Site site;
        [Display(Name = "Site_Display", ResourceType = typeof(PersonResource))]
        [Required(ErrorMessageResourceName = "Site_Required", ErrorMessageResourceType = typeof(PersonResource))]
        [Link]
        public Site Site
        {
            get
            {
                return site;
            }
            set
            {
                if (this.Set(ref site, value))
                {
                    // Works like the language setter: a null site leaves siteId at Guid.Empty, and
                    // that is the value CreateEntity will write as SiteId.
                    siteId = (value == null ? default(Guid) : value.Id);
                }
            }
        }

        private Guid? defaultParkingId;
        private Parking defaultParking;
        [Display(Name = "DefaultParking_Display", ResourceType = typeof(PersonResource))]
        [Link]
        public Parking DefaultParking
        {
            get
            {
                return defaultParking;
            }
            set
            {
                if (this.Set(ref defaultParking, value))
                {
                    // When the parking is set to null, the nullable field is cleared to null, as
                    // in the area setters below.
                    defaultParkingId = (value == null ? (Guid?)null : value.Id);
                }
            }
        }

        private Guid? vehicleId;
        private Vehicle vehicle;
        [Display(Name = "Vehicle_Display", ResourceType = typeof(PersonResource))]
        [Link]
        public Vehicle Vehicle
        {
            get
            {
                return vehicle;
            }
            set
            {
                if (this.Set(ref vehicle, value))
                {
                    vehicleId = (value == null ? default(Guid) : value.Id);
                }
            }
        }

        /// <summary>
        /// Auto-property with no id field and no change notification. CreateEntity does not write a
        /// contract id, so this value is never stored through this class.
        /// </summary>
        [Display(Name = "DefaultContract_Display", ResourceType = typeof(PersonResource))]
        [Link]
        public Contract DefaultContract { get; set; }

        /// <summary>
        /// ListOrganization and ListOrganizationToManage are not written by CreateEntity, and they
        /// stay null after the entity constructor. Code that reads them has to handle null unless
        /// the parameterless constructor built the object.
        /// </summary>
        public List<Guid> ListOrganization { get; set; }

        public List<Guid> ListOrganizationToManage { get; set; }

        [Link]
        public List<PersonDriverLicense> ListPersonDriverLicense { get; set; }

        /// <summary>
        /// Holds VehicleModelType values rather than licence objects. It is neither initialised nor
        /// mapped by CreateEntity.
        /// </summary>
        public List<VehicleModelType> ListPersonDriverLicenseToDelete { get; set; }

        [Link]
        public List<PersonRequiredDocumentation> ListPersonRequiredDocumentations { get; set; }

        /// <summary>
        /// Neither initialised nor mapped by CreateEntity. The same goes for
        /// ListPersonRequiredDocumentations.
        /// </summary>
        public List<Guid> ListPersonRequiredDocumentationToDelete { get; set; }

        private Register register;
        /// <summary>
        /// Register goes through Set like the scalar properties, but no constructor loads it and
        /// CreateEntity does not write it.
        /// </summary>
        public Register Register
        {
            get
            {
                return register;
            }
            set
            {
                this.Set(ref register, value);
            }
        }

        private bool isDriver;
        [Display(Name = "IsDriver_Display", ResourceType = typeof(PersonResource))]
        public bool IsDriver
        {
            get
            {
                return isDriver;
            }
            set
            {
                // Copied from the entity and written back by CreateEntity, so it makes the full
                // round trip.
                this.Set(ref isDriver, value);
            }
        }

        private Guid? firstAreaId;
        private Parking firstArea;
        [Display(Name = "FirstArea_Display", ResourceType = typeof(PersonResource))]
        [Link]
        public Parking FirstArea
        {
            get
            {
                return firstArea;
            }
            set
            {
                if (this.Set(ref firstArea, value))
                {
                    // Clears firstAreaId to null when the area is removed, so CreateEntity then
                    // writes a null FirstAreaId. SecondArea below does the same with secondAreaId.
                    firstAreaId = (value == null ? (Guid?)null : value.Id);
                }
            }
        }

        private Guid? secondAreaId;
        private Parking secondArea;
        [Display(Name = "SecondArea_Display", ResourceType = typeof(PersonResource))]
        [Link]
        public Parking SecondArea
        {
            get
            {
                return secondArea;
            }
            set
            {
                if (this.Set(ref secondArea, value))
                {
                    secondAreaId = (value == null ? (Guid?)null : value.Id);
                }
            }
        }

        /// <summary>
        /// Required has no effect on a non-nullable int, since 0 always counts as present.
        /// TripDistance below is the same.
        /// </summary>
        private int tripDuration;
        [Display(Name = "TripDuration_Display", ResourceType = typeof(PersonResource))]
        [Required(ErrorMessageResourceName = "TripDuration_Required", ErrorMessageResourceType = typeof(PersonResource))]
        public int TripDuration
        {
            get
            {
                return tripDuration;
            }
            set
            {
                // Copied from the entity and written back unchanged, and TripDistance does the
                // same. Any int, including 0 or a negative number, is stored as it is.
                this.Set(ref tripDuration, value);
            }
        }

        private int tripDistance;
        [Display(Name = "TripDistance_Display", ResourceType = typeof(PersonResource))]
        [Required(ErrorMessageResourceName = "TripDistance_Required", ErrorMessageResourceType = typeof(PersonResource))]
        public int TripDistance
        {
            get
            {
                return tripDistance;
            }
            set
            {
                this.Set(ref tripDistance, value);
            }
        }

        /// <summary>
        /// A plain auto-property that no constructor fills and CreateEntity does not write.
        /// </summary>
        public bool ShowDriverLicenseSection { get; set; }

        private bool acceptedTos;
        public bool AcceptedTos
        {
            get
            {
                return acceptedTos;
            }
            set
            {
                this.Set(ref acceptedTos, value);
            }
        }

        /// <summary>
        /// Nullable, so null passes through the entity constructor and CreateEntity unchanged.
        /// </summary>
        private int? ecoDrivingScore;
        [Display(Name = "EcoDrivingScore_Display", ResourceType = typeof(PersonResource))]
        public int? EcoDrivingScore
        {
            get
            {
                return ecoDrivingScore;
            }
            set
            {
                this.Set(ref ecoDrivingScore, value);
            }
        }

        private bool acceptedCarpoolingDestination;
        public bool AcceptedCarpoolingDestination
        {
            get
            {
                return acceptedCarpoolingDestination;
            }
            set
            {
                this.Set(ref acceptedCarpoolingDestination, value);
            }
        }

        private bool acceptedCarpoolingPreferences;
        public bool AcceptedCarpoolingPreferences
        {
            get
            {
                return acceptedCarpoolingPreferences;
            }
            set
            {
                this.Set(ref acceptedCarpoolingPreferences, value);
            }
        }

        private bool acceptedAutomaticallyCarpoolersRequest;
        [Display(Name = "AcceptedAutomaticallyCarpoolersRequest_Display", ResourceType = typeof(PersonResource))]
        public bool AcceptedAutomaticallyCarpoolersRequest
        {
            get
            {
                return acceptedAutomaticallyCarpoolersRequest;
            }
            set
            {
                this.Set(ref acceptedAutomaticallyCarpoolersRequest, value);
            }
        }

        private CarpoolingDetourTolerance carpoolingDetourTolerance;
        /// <summary>
        /// The enum value is copied from the entity and written back as it is. The metre figure
        /// below is derived from it on each read.
        /// </summary>
        public CarpoolingDetourTolerance CarpoolingDetourTolerance
        {
            get
            {
                return carpoolingDetourTolerance;
            }
            set
            {
                this.Set(ref carpoolingDetourTolerance, value);
            }
        }

        /// <summary>
        /// Always converts with CultureUnitSystem.Metric and ignores DefaultCultureUnitSystem, then
        /// multiplies the returned value by 1000. For example, a tolerance worth 3 gives 3000
        /// metres.
        /// </summary>
        public int CarpoolingDetourToleranceInMeters
        {
            get
            {
                // Computed on every read with nothing cached, so it always reflects the current
                // CarpoolingDetourTolerance.
                return this.CarpoolingDetourTolerance.GetCarpoolingToleranceDistanceValue(CultureUnitSystem.Metric) * 1000;
            }
        }

        private string lastDisablingMotive;
        /// <summary>
        /// Allows at most 240 characters, and null passes the check.
        /// </summary>
        [Display(Name = "LastDisablingMotive_Display", ResourceType = typeof(PersonResource))]
        [StringLength(240, ErrorMessageResourceName = "LastDisablingMotive_Length", ErrorMessageResourceType = typeof(PersonResource))]
        public string LastDisablingMotive
        {
            get
            {
                return lastDisablingMotive;
            }
            set
            {
                this.Set(ref lastDisablingMotive, value);
            }
        }

        /// <summary>
        /// Null means no unit system has been chosen for this person.
        /// </summary>
        private CultureUnitSystem? defaultCultureUnitSystem = null;
        [Display(Name = "DefaultCultureUnitSystem_Display", ResourceType = typeof(Pantheon.BusinessObject.Resources.CustomerResource))]
        public CultureUnitSystem? DefaultCultureUnitSystem
        {
            get
            {
                return defaultCultureUnitSystem;
            }
            set
            {
                // Set also accepts null, which clears the chosen unit system. CreateEntity writes
                // that null through as it is.
                this.Set(ref defaultCultureUnitSystem, value);
            }
        }

        private bool enableAtypicalBookingEmails;
        [Display(Name = "EnableAtypicalBookingEmails_Display", ResourceType = typeof(PersonResource))]
        public bool EnableAtypicalBookingEmails
        {
            get
            {
                return enableAtypicalBookingEmails;
            }
            set
            {
                this.Set(ref enableAtypicalBookingEmails, value);
            }
        }

        /// <summary>
        /// Nullable and copied in both directions, so a person with no value here keeps null in
        /// storage.
        /// </summary>
        private Guid? ssoDefinitionId;
        [Display(Name = "SsoDefinitionId_Display", ResourceType = typeof(PersonResource))]
        public Guid? SsoDefinitionId
        {
            get
            {
                return ssoDefinitionId;
            }
            set
            {
                this.Set(ref ssoDefinitionId, value);
            }
        }

        #endregion

        /// <summary>
        /// Builds a fresh entity from the current state. Vehicle, DefaultContract,
        /// PrivacyModeDateTime and the list properties are not
        /// written. Email, PrincipalRole, SolutionType, ActivityCenter, Company and IsExternal come
        /// from members declared outside this class.
        /// </summary>
        public override PersonEntity CreateEntity()
        {
            // Each call builds a new entity. Changing the returned entity does not touch this
            // person, and two calls give two separate objects.
            var entity = new PersonEntity();
            // Id is declared outside this class. It is the only key CreateEntity writes for the
            // person itself.
            entity.Id = Id;
            entity.AspNetUserId = AspNetUserId;
            entity.GenderType = GenderType;
            entity.Email = Email;
            entity.PrincipalRole = PrincipalRole;
            entity.SolutionType = SolutionType;
            entity.FirstName = FirstName;
            entity.LastName = LastName;
            entity.PhoneNumberCountry = PhoneNumberCountry;
            entity.PhoneNumber = PhoneNumber;
            // RegistrationStatus, FirstName, LastName and EnableTicketEmails are declared outside
            // this class too, yet they are written here together with the local properties.
            entity.RegistrationStatus = RegistrationStatus;
            entity.SendMail = SendMail;
            entity.ActivityCenter = ActivityCenter;
            entity.ActivityCenterComplement = ActivityCenterComplement;
            entity.EnableAdministrationEmails = EnableAdministrationEmails;
            entity.EnableBookingEmails = EnableBookingEmails;
            entity.EnableTicketEmails = EnableTicketEmails;
            entity.EnableVehicleEmails = EnableVehicleEmails;
            entity.EcoDrivingEnabled = EcoDrivingEnabled;
            entity.AccountConfirmed = AccountConfirmed;
            entity.PrivacyModeEnabled = PrivacyModeEnabled;
            entity.Company = Company;
            // Uses the private id fields kept in step by the setters. A language or site that was
            // never set therefore stores Guid.Empty.
            entity.LanguageId = languageId;
            entity.SiteId = siteId;
            // DefaultParkingId, FirstAreaId and SecondAreaId are nullable, so a link that was
            // never set or was cleared is written as null rather than as Guid.Empty.
            entity.DefaultParkingId = defaultParkingId;
            entity.RegistrationConnectionType = RegistrationConnectionType;
            entity.IsDriver = IsDriver;
            entity.FirstAreaId = firstAreaId;
            entity.SecondAreaId = secondAreaId;
            entity.TripDuration = TripDuration;
            entity.TripDistance = TripDistance;
            entity.IsExternal = IsExternal;
            entity.AcceptedTos = AcceptedTos;
            entity.EcoDrivingScore = EcoDrivingScore;
            entity.AcceptedCarpoolingDestination = AcceptedCarpoolingDestination;
            entity.AcceptedCarpoolingPreferences = AcceptedCarpoolingPreferences;
            entity.AcceptedAutomaticallyCarpoolersRequest = AcceptedAutomaticallyCarpoolersRequest;
            entity.CarpoolingDetourTolerance = CarpoolingDetourTolerance;
            entity.LastDisablingMotive = LastDisablingMotive;
            // Written as the nullable value, so a person with no chosen unit system stores null.
            entity.DefaultCultureUnitSystem = DefaultCultureUnitSystem;
            entity.EnableAtypicalBookingEmails = EnableAtypicalBookingEmails;
            entity.SsoDefinitionId = SsoDefinitionId;

            // The caller receives an entity whose link ids reflect only the setter calls made on
            // this object, because the id fields are never read back from the linked objects at
            // this point.
            return entity;
        }
    }
}
