/*
 * Wraps a ContractEntity as an editable contract object that also carries organization, package
 * and carpooling settings the entity does not hold. The entity constructor copies the stored
 * columns. The two wider constructors run it first and then apply values from the caller, which
 * replace the entity's OrganizationId. Seven properties store through NotifyExpression on private
 * fields, and the rest are plain auto-properties. Three read-only properties work out carpooling
 * eligibility from Professional and the carpooling flags each time they are read.
 */
using System;
using System.ComponentModel.DataAnnotations;
using FenteVel.BusinessObject.Link;
using FenteVel.BusinessObject.Resources.Contracts;
using FenteVel.BusinessObject.Resources.Sites;
using FenteVel.Entities;
using DaldeZo.Library.Notify;

namespace FenteVel.BusinessObject
{
    /// <summary>
    /// Validation comes from DataAnnotations attributes whose messages come from resource classes.
    /// Name is the only required member, and both Name and ManagerEmail are capped at 200
    /// characters.
    /// </summary>
    public class ContractBase : BaseBusinessObject<ContractEntity>
    {
        /// <summary>
        /// These are the backing fields for the seven properties whose setters go through
        /// NotifyExpression. The auto-properties further down have no such field, and their setters
        /// only store the value.
        /// </summary>
        private string name;
        private bool active;
        private bool dedicatedContract;
        private int? hermesCardId;
        private bool paymentByDebitCard;
        private string managerEmail;
        private bool paymentByDebitRIB;

        /// <summary>
        /// Leaves every member at its default, so Id is an empty Guid and every flag is false until
        /// the caller sets them.
        /// </summary>
        public ContractBase() { }

        /// <summary>
        /// The body dereferences entity, so entity must not be null. It copies ten stored values:
        /// Id, Name, the flags, HermesCardId, ManagerEmail and OrganizationId. ContractPackageId,
        /// Professional, Manager, SubscriberCount and the carpooling flags stay at their defaults.
        /// </summary>
        public ContractBase(ContractEntity entity) : base(entity) {
            Id = entity.Id;
            Name = entity.Name;
            Active = entity.Active;
            HermesCardId = entity.HermesCardId;
            ManagerEmail = entity.ManagerEmail;
            DedicatedContract = entity.DedicatedContract;
            PaymentByDebitCard = entity.PaymentByDebitCard;
            IsExternal = entity.IsExternal;
            OrganizationId = entity.OrganizationId;
            PaymentByDebitRIB = entity.PaymentByDebitRIB;
        }

        /// <summary>
        /// Runs the entity constructor first, so every assignment here overrides what it copied. In
        /// particular, the caller's organizationId replaces entity.OrganizationId.
        /// </summary>
        public ContractBase(ContractEntity entity, Guid organizationId, string organizationName, Guid contractPackageId, bool professional, 
                            bool organizationEcodrivingEnabled, bool isCarpooling, bool carpoolingBookings, bool bookingDestinationEnabled, bool isCarpoolingPersoEnabled) 
                            : this(entity)
        {
            OrganizationId = organizationId; 
            OrganizationName = organizationName;
            OrganizationEcodrivingEnabled = organizationEcodrivingEnabled;
            ContractPackageId = contractPackageId;
            Professional = professional;
            IsCarpooling = isCarpooling;
            CarpoolingBookings = carpoolingBookings;
            BookingDestinationEnabled = bookingDestinationEnabled;
            IsCarpoolingPersoEnabled = isCarpoolingPersoEnabled;
        }

        /// <summary>
        /// Makes the same nine assignments as the shorter overload and adds four destination and
        /// badge flags. It chains to the entity constructor rather than to that overload, so any
        /// change to the shared assignments must be made in both.
        /// </summary>
        public ContractBase(ContractEntity entity, Guid organizationId, string organizationName, Guid contractPackageId, bool professional,
                            bool organizationEcodrivingEnabled, bool isCarpooling, bool carpoolingBookings, bool bookingDestinationEnabled, bool isCarpoolingPersoEnabled, bool organizationAssignTheBadgeToTheFirstBooking, bool freeDestinationsEnabled, bool requiredDestinationEnabled, bool limitingBookingCriteriaEnabled)
                            : this(entity) {
            OrganizationId = organizationId;
            OrganizationName = organizationName;
            OrganizationEcodrivingEnabled = organizationEcodrivingEnabled;
            ContractPackageId = contractPackageId;
            Professional = professional;
            IsCarpooling = isCarpooling;
            CarpoolingBookings = carpoolingBookings;
            BookingDestinationEnabled = bookingDestinationEnabled;
            IsCarpoolingPersoEnabled = isCarpoolingPersoEnabled;
            OrganizationAssignTheBadgeToTheFirstBooking = organizationAssignTheBadgeToTheFirstBooking;
            FreeDestinationsEnabled = freeDestinationsEnabled;
            RequiredDestinationEnabled = requiredDestinationEnabled;
            LimitingBookingCriteriaEnabled = limitingBookingCriteriaEnabled;
        }

        public Guid Id { get; set; }

        [Display(Name = nameof(ContractResource.Name_Display), ResourceType = typeof(ContractResource))]
        [Required(ErrorMessageResourceName = nameof(ContractResource.Name_Required), ErrorMessageResourceType = typeof(ContractResource))]
        [StringLength(200, ErrorMessageResourceName = nameof(ContractResource.Name_Length), ErrorMessageResourceType = typeof(ContractResource))]
        public string Name {
            get { return name; }
            set { this.NotifyExpression(ref name, value); }
        }

        [Display(Name = nameof(ContractResource.Active_Display), ResourceType = typeof(ContractResource))]
        public bool Active {
            get { return active; }
            set { this.NotifyExpression(ref active, value); }
        }

        [Display(Name = nameof(ContractResource.DedicatedContract_Display), ResourceType = typeof(ContractResource))]
        public bool DedicatedContract {
            get { return dedicatedContract; }
            set { this.NotifyExpression(ref dedicatedContract, value); }
        }

        /// <summary>
        /// Manager and ManagerPerson share one display label. No constructor fills either, so they
        /// stay null unless a caller sets them.
        /// </summary>
        [Display(Name = nameof(ContractResource.Manager_Display), ResourceType = typeof(ContractResource))]
        public Guid? Manager { get; set; }

        [Display(Name = nameof(ContractResource.Manager_Display), ResourceType = typeof(ContractResource))]
        public string ManagerPerson { get; set; }

        /// <summary>
        /// Only the two wider constructors fill ContractPackageId. When only the entity is passed,
        /// it stays at the Guid default.
        /// </summary>
        [Display(Name = nameof(ContractPackageResource.ContractPackage_Display), ResourceType = typeof(ContractPackageResource))]
        public Guid ContractPackageId { get; set; }

        [Display(Name = nameof(ContractPackageResource.SubscriptionType_Display), ResourceType = typeof(ContractPackageResource))]
        public Guid? ContractPackageSubscriptionId { get; set; }

        [Display(Name = nameof(ContractResource.PaymentByDebitCard_Display), ResourceType = typeof(ContractResource))]
        public bool PaymentByDebitCard
        {
            get { return paymentByDebitCard; }
            set { this.NotifyExpression(ref paymentByDebitCard, value); }
        }

        [Display(Name = nameof(ContractPackageResource.Professional_Display), ResourceType = typeof(ContractPackageResource))]
        public bool Professional { get; set; }

        [Display(Name = nameof(OrganizationResource.Organization_Display), ResourceType = typeof(OrganizationResource))]
        public Guid OrganizationId { get; set; }

        [Display(Name = nameof(OrganizationResource.Organization_Display), ResourceType = typeof(OrganizationResource))]
        public string OrganizationName { get; set; }

        public bool OrganizationEcodrivingEnabled { get; set; }

        [Display(Name = nameof(ContractResource.HermesCard_Display), ResourceType = typeof(ContractResource))]
        public int? HermesCardId {
            get { return hermesCardId; }
            set { this.NotifyExpression(ref hermesCardId, value); }
        }

        [Display(Name = nameof(ContractResource.ManagerEmail_Display), ResourceType = typeof(ContractResource))]
        [EmailAddress(ErrorMessageResourceName = nameof(ContractResource.ManagerEmail_Validate), ErrorMessageResourceType = typeof(ContractResource))]
        [StringLength(200, ErrorMessageResourceName = nameof(ContractResource.ManagerEmail_Length), ErrorMessageResourceType = typeof(ContractResource))]
        public string ManagerEmail {
            get { return managerEmail; }
            set { this.NotifyExpression(ref managerEmail, value); }
        }

        /// <summary>
        /// No constructor sets HasUpcomingBookings. IsExternal comes from the entity, and the
        /// carpooling and destination flags below come only from the wider overloads.
        /// </summary>
        public bool HasUpcomingBookings { get; set; }

        public bool IsExternal { get; set; }

        public bool IsCarpooling { get; set; }

        public bool CarpoolingBookings { get; set; }

        public bool BookingDestinationEnabled { get; set; }

        public bool IsCarpoolingPersoEnabled { get; set; }

        public bool FreeDestinationsEnabled { get; set; }

        public bool RequiredDestinationEnabled { get; set; }

        public bool LimitingBookingCriteriaEnabled { get; set; }

        /// <summary>
        /// No constructor fills SubscriberCount; it stays 0 until a caller assigns it.
        /// </summary>
        [Display(Name = nameof(ContractResource.SubscriberCount_Display), ResourceType = typeof(ContractResource))]
        [LinkAttribute]
        public int SubscriberCount { get; set; }

        /// <summary>
        /// Personal carpooling needs the personal flag on a non-professional contract.
        /// IsCarpoolingPersoEnabled true with Professional false gives true; the same flag with
        /// Professional true gives false.
        /// </summary>
        public bool IsValidForPersonalCarpooling {  get { return IsCarpoolingPersoEnabled && !Professional; } }

        /// <summary>
        /// Professional carpooling needs both IsCarpooling and Professional. For example,
        /// IsCarpooling true with Professional false gives false here.
        /// </summary>
        public bool IsValidForProCarpooling { get { return IsCarpooling && Professional; } }

        /// <summary>
        /// True when either rule holds. The two rules need opposite Professional values, so at most
        /// one of them is true for a contract. The result is worked out again from the current
        /// flags on every read.
        /// </summary>
        public bool IsValidForCarpooling { get { return IsValidForPersonalCarpooling || IsValidForProCarpooling; } }

        public bool OrganizationAssignTheBadgeToTheFirstBooking { get; set; }

        [Display(Name = nameof(ContractResource.PaymentByDebitRIB_Display), ResourceType = typeof(ContractResource))]
        public bool PaymentByDebitRIB
        {
            get { return paymentByDebitRIB; }
            set { this.NotifyExpression(ref paymentByDebitRIB, value); }
        }
    }
}
