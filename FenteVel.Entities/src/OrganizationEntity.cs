using DaldeZo.Library.QuantityUnits;
using System;

namespace FenteVel.Entities
{
    /// <summary>
    /// Organization
    /// </summary>
    public class OrganizationEntity : BaseEntity
    {
        #region Priopretes

        /// <summary>
        /// Unique identifier
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Description of the organization.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Call center phone
        /// </summary>
        public string CallCenterPhone { get; set; }

        /// <summary>
        /// Maximum duration
        /// </summary>
        public int? BookingMaximumDuration { get; set; }

        /// <summary>
        /// Maximum planning delay for bookings 
        /// </summary>
        public int? BookingMaximumPlanningDelay { get; set; }

        /// <summary>
        /// Enabled use vehicle optimization for bookings
        /// </summary>
        public bool BookingVehicleOptimizationEnabled { get; set; }

        /// <summary>
        /// Enabled use eco driving for bookings
        /// </summary>
        public bool BookingEcoDrivingEnabled { get; set; }

        /// <summary>
        /// Enabled tracking delay for bookings
        /// </summary>
        public bool BookingTrackingDelayEnabled { get; set; }

        /// <summary>
        /// Tracking delay in seconds for bookings 
        /// </summary>
        public short? BookingTrackingDelaySeconds { get; set; }

        /// <summary>
        /// Reassign for low energy
        /// </summary>
        public OrganizationReassignType ReassignForLowEnergy { get; set; }

        /// <summary>
        /// Reassign for late booking
        /// </summary>
        public OrganizationReassignType ReassignForLateBooking { get; set; }

        /// <summary>
        /// Reassignment behaviour when battery voltage is low.
        /// </summary>
        public OrganizationReassignType ReassignForLowBatteryVoltage { get; set; }

        /// <summary>
        /// Reassign with extended criteria is enabled
        /// </summary>
        public bool ReassignWithExtendedCriteriaEnabled { get; set; }

        /// <summary>
        /// Enabled the geolocation for bookings
        /// </summary>
        public bool GeolocationEnabled { get; set; }

        /// <summary>
        /// Data Protection Email of the organization
        /// </summary>
        public string DataProtectionEmail { get; set; }

        /// <summary>
        /// Privacy Policy Url of the organization
        /// </summary>
        public string PrivacyPolicyUrl { get; set; }

        /// <summary>
        /// When enabled, registration asks for an activity center.
        /// </summary>
        public bool RegistrationActivityCenterEnabled { get; set; }

        /// <summary>
        /// Format of the activity center entered at registration.
        /// </summary>
        public OrganizationActivityCenterFormat ActivityCenterFormat { get; set; }

        /// <summary>
        /// Text describing the expected activity center.
        /// </summary>
        public string ActivityCenterDescription { get; set; }

        /// <summary>
        /// Personal contract setting used at registration.
        /// </summary>
        public OrganizationRegistrationPersonalContract RegistrationPersonalContract { get; set; }

        /// <summary>
        /// Pro contract type assigned at registration.
        /// </summary>
        public OrganizationProContractType RegistrationProContractType { get; set; }

        /// <summary>
        /// Registration status applied automatically to new people of this organization.
        /// </summary>
        public PersonRegistrationStatus OrganizationAutoStatusType { get; set; }

        /// <summary>
        /// Prefix used for payment tags.
        /// </summary>
        public string PaymentTagPrefix { get; set; }

        /// <summary>
        /// Whether a damage can be marked as blocking.
        /// </summary>
        public bool AllowBlockingDamage { get; set; }

        /// <summary>
        /// On-demand booking mode of the organization.
        /// </summary>
        public OrganizationOnDemandType OnDemandType { get; set; }

        /// <summary>
        /// SSO Definition unique identifier
        /// </summary>
        public Guid? SsoDefinitionId { get; set; }

        /// <summary>
        /// Shows subscriber names in the planning when enabled.
        /// </summary>
        public bool SubscribersNameInFOPlanningEnabled { get; set; }

        /// <summary>
        /// Nullable; null means the setting was not chosen.
        /// </summary>
        public bool? AssignTheBadgeToTheFirstBooking { get; set; }

        /// <summary>
        /// Site unique identifier
        /// </summary>
        public Guid SiteId { get; set; }

        /// <summary>
        /// Site linked to the entity
        /// </summary>
        public SiteEntity Site { get; set; }


        /// <summary>
        /// Group unique identifier
        /// </summary>
        public Guid? ParentId { get; set; }

        /// <summary>
        /// Group linked to the entity
        /// </summary>
        public OrganizationEntity Parent { get; set; }

        /// <summary>
        /// Nullable byte, so the limit stays between 0 and 255; null means no limit is set.
        /// </summary>
        public Byte? ProposedVehicleLimit { get; set; }

        public bool IncentivizeElectricVehicleEnabled { get; set; }

        public bool RegistrationEnabled { get; set; }

        /// <summary>
        /// Optional invoice prefix identifier.
        /// </summary>
        public Guid? InvoicePrefixId { get; set; }

        /// <summary>
        /// Customer support contact name shown to users.
        /// </summary>
        public string CustomerSupportName { get; set; }

        public string CustomerSupportPhoneNumber { get; set; }

        /// <summary>
        /// Marks the organization as a carpooling organization.
        /// </summary>
        public bool IsCarpooling { get; set; }

        /// <summary>
        /// Enables carpooling on bookings.
        /// </summary>
        public bool CarpoolingBookings { get; set; }

        /// <summary>
        /// Enables personal carpooling.
        /// </summary>
        public bool IsCarpoolingPersoEnabled { get; set; }

        /// <summary>
        /// Shows the vehicles map when enabled.
        /// </summary>
        public bool DisplayVehiclesMap { get; set; }

        /// <summary>
        /// Driver setting for trips.
        /// </summary>
        public bool TripDriver { get; set; }

        /// <summary>
        /// Destination fields
        /// </summary>
        public bool BookingDestinationEnabled { get; set; }

        /// <summary>
        /// Indicator for associate parkings (used for ebis subscription's recording)
        /// </summary>
        public string AssignmentEbis{ get; set; }

        /// <summary>
        /// Indicator to indicate whether subscribers outside the PDL can book or not
        /// </summary>
        public bool BlockNonPreRegisteredEnabled { get; set; }
        /// <summary>
        /// Inactive organizations keep their data but are switched off.
        /// </summary>
        public bool Active { get; set; }

        /// <summary>
        /// Branch for driver license required
        /// </summary>
        public DriverLicenseRequiredForBooking DriverLicenseRequiredForBooking { get; set; }

        /// <summary>
        /// Indicator to with a master badge maintenance associated to a vehicle
        /// </summary>
        public bool MaintenanceMasterBadgeEnabled { get; set; }
        
        /// <summary>
        /// Indicator to call the webservice which associate a parking to the destination
        /// </summary>
        public bool FreeDestinationsEnabled { get; set; }

        /// <summary>
        /// Indicator to indicate destinations required
        /// </summary>
        public bool RequiredDestinationEnabled { get; set; }
        /// <summary>
        /// Null means no organization default unit system is set.
        /// </summary>
        public CultureUnitSystem? DefaultCultureUnitSystem { get; set; }

        /// <summary>
        /// Enables the limiting booking criteria.
        /// </summary>
        public bool LimitingBookingCriteriaEnabled { get; set; }

        /// <summary>
        /// Marks the organization as private.
        /// </summary>
        public bool Private { get; set; }

        /// <summary>
        /// Enables the TCO feature.
        /// </summary>
        public bool TcoEnabled { get; set; }

        /// <summary>
        /// Enables kilometer readings.
        /// </summary>
        public bool KilometersReadingsEnabled { get; set; }
        /// <summary>
        /// Enables recurring bookings.
        /// </summary>
        public bool RecurrenceEnabled { get; set; }
        /// <summary>
        /// Enables on-demand bookings.
        /// </summary>
        public bool OnDemandEnabled { get; set; }
      
        /// <summary>
        /// Enables master badges.
        /// </summary>
        public bool MasterBadgesEnabled { get; set; }

        /// <summary>
        /// Allows personal bookings.
        /// </summary>
        public bool PersonnalBooking { get; set; }

        /// <summary>
        /// Enables territorial control.
        /// </summary>
        public bool TerritorialControlEnabled { get; set; }
        #endregion
    }

}
