using DaldeZo.Library.QuantityUnits;
using System;

namespace FenteVel.Entities
{
    /// <summary>
    /// Person
    /// </summary>
    public class PersonEntity : AnonymizableBaseEntity
    {
        #region Properties

        /// <summary>
        /// Unique identifier
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Email
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// Principal role
        /// </summary>
        public PersonRoleType PrincipalRole { get; set; }

        /// <summary>
        /// Solution type
        /// </summary>
        public Pantheon.Entities.SolutionType SolutionType { get; set; }

        /// <summary>
        /// Gender type
        /// </summary>
        public PersonGenderType GenderType { get; set; }

        /// <summary>
        /// First name
        /// </summary>
        public string FirstName { get; set; }

        /// <summary>
        /// Last name
        /// </summary>
        public string LastName { get; set; }

        /// <summary>
        /// Country of the phone number
        /// </summary>
        public string PhoneNumberCountry { get; set; }

        /// <summary>
        /// Phone number
        /// </summary>
        public string PhoneNumber { get; set; }

        /// <summary>
        /// Registration status
        /// </summary>
        public PersonRegistrationStatus RegistrationStatus { get; set; }

        /// <summary>
        /// Whether emails are sent to the person.
        /// </summary>
        public bool SendMail { get; set; }

        /// <summary>
        /// Activity center
        /// </summary>
        public string ActivityCenter { get; set; }

        /// <summary>
        /// Extra detail added to the activity center.
        /// </summary>
        public string ActivityCenterComplement { get; set; }

        /// <summary>
        /// Company
        /// </summary>
        public string Company { get; set; }

        /// <summary>
        /// User account unique identifier
        /// </summary>
        public Guid AspNetUserId { get; set; }

        /// <summary>
        /// Language unique identifier
        /// </summary>
        public Guid LanguageId { get; set; }

        /// <summary>
        /// Language linked to the entity
        /// </summary>
        public LanguageEntity Language { get; set; }

        /// <summary>
        /// Site unique identifier
        /// </summary>
        public Guid SiteId { get; set; }

        /// <summary>
        /// Site linked to the entity
        /// </summary>
        public SiteEntity Site { get; set; }

        /// <summary>
        /// Default parking unique identifier
        /// </summary>
        public Guid? DefaultParkingId { get; set; }

        /// <summary>
        /// Default parking linked to the entity
        /// </summary>
        public ParkingEntity DefaultParking { get; set; }

        /// <summary>
        /// Vehicle linked to the entity
        /// </summary>
        public VehicleEntity Vehicle { get; set; }

        /// <summary>
        /// Enables administration emails for this person.
        /// </summary>
        public bool EnableAdministrationEmails { get; set; }

        /// <summary>
        /// Enables booking emails.
        /// </summary>
        public bool EnableBookingEmails { get; set; }

        /// <summary>
        /// Enables ticket emails.
        /// </summary>
        public bool EnableTicketEmails { get; set; }

        /// <summary>
        /// Enables vehicle emails.
        /// </summary>
        public bool EnableVehicleEmails { get; set; }

        /// <summary>
        /// Enables eco driving for this person.
        /// </summary>
        public bool EcoDrivingEnabled { get; set; }

        /// <summary>
        /// Set once the account is confirmed.
        /// </summary>
        public bool AccountConfirmed { get; set; }

        /// <summary>
        /// Enables privacy mode.
        /// </summary>
        public bool PrivacyModeEnabled { get; set; }

        /// <summary>
        /// Not nullable, so it holds a value even while privacy mode is off.
        /// </summary>
        public DateTime PrivacyModeEnabledDate { get; set; }

        /// <summary>
        /// Connection type used when the person registered.
        /// </summary>
        public PersonConnectionType RegistrationConnectionType { get; set; }

        /// <summary>
        /// Marks the person as a driver.
        /// </summary>
        public bool IsDriver { get; set; }

        /// <summary>
        /// Preferred first area; references a parking.
        /// </summary>
        public Guid? FirstAreaId { get; set; }

        public ParkingEntity FirstArea { get; set; }

        /// <summary>
        /// Preferred second area; references a parking.
        /// </summary>
        public Guid? SecondAreaId { get; set; }

        public ParkingEntity SecondArea { get; set; }

        /// <summary>
        /// Preferred trip duration.
        /// </summary>
        public int TripDuration { get; set; }

        /// <summary>
        /// Preferred trip distance.
        /// </summary>
        public int TripDistance { get; set; }

        /// <summary>
        /// Marks a person managed outside this system.
        /// </summary>
        public bool IsExternal { get; set; }

        /// <summary>
        /// Set once the terms of service are accepted.
        /// </summary>
        public bool AcceptedTos { get; set; }

        /// <summary>
        /// Null while no eco driving score exists.
        /// </summary>
        public int? EcoDrivingScore { get; set; }

        /// <summary>
        /// Accepts carpooling destinations.
        /// </summary>
        public bool AcceptedCarpoolingDestination { get; set; }

        /// <summary>
        /// Accepts carpooling preferences.
        /// </summary>
        public bool AcceptedCarpoolingPreferences { get; set; }

        /// <summary>
        /// Carpooler requests are accepted automatically when set.
        /// </summary>
        public bool AcceptedAutomaticallyCarpoolersRequest { get; set; }

        /// <summary>
        /// Detour the person accepts when carpooling.
        /// </summary>
        public CarpoolingDetourTolerance CarpoolingDetourTolerance { get; set; }

        /// <summary>
        /// Reason recorded the last time the person was disabled.
        /// </summary>
        public string LastDisablingMotive { get; set; }

        /// <summary>
        /// Null means the person has no own default unit system.
        /// </summary>
        public CultureUnitSystem? DefaultCultureUnitSystem { get; set; }

        /// <summary>
        /// Enables atypical booking emails.
        /// </summary>
        public bool EnableAtypicalBookingEmails { get; set; }

        /// <summary>
        /// SSO Definition unique identifier
        /// </summary>
        public Guid? SsoDefinitionId { get; set; }

        /// <summary>
        /// Null when no activity has been recorded.
        /// </summary>
        public DateTime? LastActivityDate { get; set; }

        #endregion
    }
}
