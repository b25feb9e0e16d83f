/*
 * Defines the contract business object that sits between the ContractEntity record and the rest of
 * the program, and carries display names and validation attributes for each field. Loading goes
 * through the entity constructor: it hands the entity to the base constructor, then copies the
 * contract-specific columns through the property setters. Saving goes the other way through
 * CreateEntity, which builds a new ContractEntity from the current values. Every writable property
 * stores its value through Set, and the package, subscription and organization properties also
 * update their matching Id properties when Set returns true.
 */
using FenteVel.BusinessObject.Resources.Contracts;
using FenteVel.BusinessObject.Resources.Sites;
using FenteVel.BusinessObject.Validation;
using FenteVel.Entities;
using TalraLor.BusinessObject;
using DaldeZo.Library.Country;
using DaldeZo.Library.Notify;
using DaldeZo.Library.Sort;
using DaldeZo.Library.Validation;
using System;
using System.ComponentModel.DataAnnotations;

namespace FenteVel.BusinessObject
{
    /// <summary>
    /// Display names and error messages for this type come from resource classes, mainly
    /// ContractResource, with package-related fields taking theirs from ContractPackageResource.
    /// </summary>
    [Display(Name = "Contract_Display", ResourceType = typeof(ContractResource))]
    public class Contract : ContractBase
    {
        #region (Private) Datas

        /// <summary>
        /// Backing fields for the properties below; each one is written only through its property's
        /// Set call, apart from the initial defaults.
        /// </summary>
        private bool staff;
        private string comment;
        private bool managerAsCopyForBooking;
        private bool notifyManagerForUnsuccessfullResearch;
        private bool contractToInvoice;
        private string invoiceSocialReason;
        private string invoiceAddress;
        private string invoiceComplementaryAddress;
        private string invoicePostalCode;
        private string invoiceCity;
        private string invoiceCountry;
        /// <summary>
        /// Holds the closing workflow state; CreateEntity reads it to decide whether the saved
        /// record may stay active.
        /// </summary>
        private ContractCloseState closeState;
        /// <summary>
        /// The three reference fields below are paired with Id properties; their setters update
        /// both together.
        /// </summary>
        private ContractPackage contractPackage;
        private ContractPackageSubscription contractPackageSubscription;
        private Organization organization;
        private bool deleteCardAfterPersoBooking;
        private string subscriptionType;
        private decimal? subscriptionAmount;
        private Frequency? frequency;
        private decimal? registrationFees;
        private decimal? additionalCardAmount;
        private bool deductibleBuyback;
        private decimal? deductibleBuybackAmount;
        private decimal? deductibleAmountReduce;
        private decimal? deductibleAmount;
        private InvoiceGenerationType? invoiceGenerationType;
        #endregion

        #region Constructors

        /// <summary>
        /// A new, empty contract gets the same ContractValidation service as one loaded from an
        /// entity, so validation behaves the same for both.
        /// </summary>
        public Contract()
        {
            ValidationService = new ContractValidation();
        }

        /// <summary>
        /// The base constructor receives the entity first, then InitializeFromEntity fills in the
        /// fields this subclass adds and sets ValidationService.
        /// </summary>
        public Contract(ContractEntity entity)
            : base(entity)
        {
            InitializeFromEntity(entity);
        }

        #endregion

        #region (Public) Accessors

        /// <summary>
        /// Boolean flag with no validation attribute; it is copied as is to and from the entity.
        /// </summary>
        [Display(Name = "Staff_Display", ResourceType = typeof(ContractResource))]
        public bool Staff
        {
            get { return staff; }
            set
            {
                this.Set(ref staff, value, "Staff");
            }
        }

        /// <summary>
        /// StringLength limits the comment to 400 characters when the attributes are checked; null
        /// passes that check.
        /// </summary>
        [Display(Name = "Comment_Display", ResourceType = typeof(ContractResource))]
        [StringLength(400, ErrorMessageResourceName = "Comment_Length", ErrorMessageResourceType = typeof(ContractResource))]
        public string Comment
        {
            get { return comment; }
            set
            {
                this.Set(ref comment, value, "Comment");
            }
        }

        [Display(Name = "ManagerAsCopyForBooking_Display", ResourceType = typeof(ContractResource))]
        public bool ManagerAsCopyForBooking
        {
            get { return managerAsCopyForBooking; }
            set
            {
                this.Set(ref managerAsCopyForBooking, value, "ManagerAsCopyForBooking");
            }
        }

        [Display(Name = "NotifyManagerForUnsuccessfullResearch_Display", ResourceType = typeof(ContractResource))]
        public bool NotifyManagerForUnsuccessfullResearch
        {
            get { return notifyManagerForUnsuccessfullResearch; }
            set
            {
                this.Set(ref notifyManagerForUnsuccessfullResearch, value, "NotifyManagerForUnsuccessfullResearch");
            }
        }

        [Display(Name = "ContractToInvoice_Display", ResourceType = typeof(ContractResource))]
        public bool ContractToInvoice
        {
            get { return contractToInvoice; }
            set
            {
                this.Set(ref contractToInvoice, value, "ContractToInvoice");
            }
        }

        /// <summary>
        /// The invoice block below holds up to 100, 255, 255, 10, 100 and 2 characters;
        /// CreateEntity writes it out only when ContractToInvoice is true.
        /// </summary>
        [Display(Name = "InvoiceSocialReason_Display", ResourceType = typeof(ContractResource))]
        [StringLength(100, ErrorMessageResourceName = "InvoiceSocialReason_Length", ErrorMessageResourceType = typeof(ContractResource))]
        public string InvoiceSocialReason
        {
            get { return invoiceSocialReason; }
            set
            {
                this.Set(ref invoiceSocialReason, value, "InvoiceSocialReason");
            }
        }

        [Display(Name = "InvoiceAddress_Display", ResourceType = typeof(ContractResource))]
        [StringLength(255, ErrorMessageResourceName = "InvoiceAddress_Length", ErrorMessageResourceType = typeof(ContractResource))]
        public string InvoiceAddress
        {
            get { return invoiceAddress; }
            set
            {
                this.Set(ref invoiceAddress, value, "InvoiceAddress");
            }
        }

        [Display(Name = "InvoiceComplementaryAddress_Display", ResourceType = typeof(ContractResource))]
        [StringLength(255, ErrorMessageResourceName = "InvoiceComplementaryAddress_Length", ErrorMessageResourceType = typeof(ContractResource))]
        public string InvoiceComplementaryAddress
        {
            get { return invoiceComplementaryAddress; }
            set
            {
                this.Set(ref invoiceComplementaryAddress, value, "InvoiceComplementaryAddress");
            }
        }

        [Display(Name = "InvoicePostalCode_Display", ResourceType = typeof(ContractResource))]
        [StringLength(10, ErrorMessageResourceName = "InvoicePostalCode_Length", ErrorMessageResourceType = typeof(ContractResource))]
        public string InvoicePostalCode
        {
            get { return invoicePostalCode; }
            set
            {
                this.Set(ref invoicePostalCode, value, "InvoicePostalCode");
            }
        }

        [Display(Name = "InvoiceCity_Display", ResourceType = typeof(ContractResource))]
        [StringLength(100, ErrorMessageResourceName = "InvoicePostalCode_Length", ErrorMessageResourceType = typeof(ContractResource))]
        public string InvoiceCity
        {
            get { return invoiceCity; }
            set
            {
                this.Set(ref invoiceCity, value, "InvoiceCity");
            }
        }

        /// <summary>
        /// Limited to two characters, so it holds a short country code rather than a name; the two
        /// properties below turn that code into other forms.
        /// </summary>
        [Display(Name = "InvoiceCountry_Display", ResourceType = typeof(ContractResource))]
        [StringLength(2, ErrorMessageResourceName = "InvoiceCountry_Length", ErrorMessageResourceType = typeof(ContractResource))]
        public string InvoiceCountry
        {
            get { return invoiceCountry; }
            set
            {
                this.Set(ref invoiceCountry, value, "InvoiceCountry");
            }
        }

        /// <summary>
        /// Returns an empty string when no code is set; otherwise it looks the code up through
        /// CountryHelper and returns the name in the current UI culture, so the same contract can
        /// show different names to different users.
        /// </summary>
        [Display(Name = "InvoiceCountry_Display", ResourceType = typeof(ContractResource))]
        public string InvoiceCountryName
        {
            get
            {
                if (string.IsNullOrEmpty(InvoiceCountry)) return string.Empty;
                else
                    return CountryHelper.Instance.GetCountry(this.InvoiceCountry, System.Globalization.CultureInfo.CurrentCulture).Name;
            }
        }

        /// <summary>
        /// Uses the same lookup as InvoiceCountryName but returns the country's NumericCode; it
        /// also returns an empty string when InvoiceCountry is null or empty.
        /// </summary>
        public string InvoiceCountryCode
        {
            get
            {
                if (string.IsNullOrEmpty(InvoiceCountry)) return string.Empty;
                else
                    return CountryHelper.Instance.GetCountry(this.InvoiceCountry, System.Globalization.CultureInfo.CurrentCulture).NumericCode;
            }
        }
        
        /// <summary>
        /// The value set here decides what CreateEntity writes to Active: ContractCloseState.Close
        /// forces the saved record to inactive.
        /// </summary>
        [Display(Name = "CloseState_Display", ResourceType = typeof(ContractResource))]
        public ContractCloseState CloseState
        {
            get { return closeState; }
            set
            {
                this.Set(ref closeState, value, "CloseState");
            }
        }

        /// <summary>
        /// The close dates have private setters and are assigned only when loading from an entity,
        /// so callers cannot change them through this object.
        /// </summary>
        [Display(Name = "CloseAskDate_Display", ResourceType = typeof(ContractResource))]
        public DateTime? CloseAskDate
        {
            get; private set;
        }

        [Display(Name = "CloseDate_Display", ResourceType = typeof(ContractResource))]
        public DateTime? CloseDate
        {
            get; private set;
        }

        [Display(Name = "CloseAskPerson_Display", ResourceType = typeof(ContractResource))]
        public Person CloseAskPerson
        {
            get;
        }

        /// <summary>
        /// Assigning a package also keeps ContractPackageId in step; loading from an entity sets
        /// only the Id, so this object reference stays null until someone assigns it.
        /// </summary>
        [Display(Name = "ContractPackage_Display", ResourceType = typeof(ContractPackageResource))]
        public ContractPackage ContractPackage
        {
            get { return contractPackage; }
            set
            {
                // The Id is rewritten only when Set returns true, which ties the Id update to the
                // same condition as the reference change.
                if (this.Set(ref contractPackage, value, "ContractPackage"))
                {
                    // Null maps to Guid.Empty; for example, clearing the package sets
                    // ContractPackageId to 00000000-0000-0000-0000-000000000000.
                    ContractPackageId = value == null ? default(Guid) : value.Id;
                }
            }
        }

        /// <summary>
        /// Works like ContractPackage: a non-null value copies its Id into
        /// ContractPackageSubscriptionId, and null resets that Id to Guid.Empty.
        /// </summary>
        public ContractPackageSubscription ContractPackageSubscription
        {
            get { return contractPackageSubscription; }
            set
            {
                if (this.Set(ref contractPackageSubscription, value, "ContractPackageSubscription"))
                {
                    ContractPackageSubscriptionId = value == null ? default(Guid) : value.Id;
                }
            }
        }

        /// <summary>
        /// Required makes a null organization fail attribute validation with the
        /// Organization_Required message.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(OrganizationResource), ErrorMessageResourceName = "Organization_Required")]
        [Display(Name = "Organization_Display", ResourceType = typeof(OrganizationResource))]
        public Organization Organization
        {
            get { return organization; }
            set
            {
                // Like the package setters, this keeps OrganizationId equal to the assigned
                // organization's Id, or Guid.Empty for null.
                if (this.Set(ref organization, value, "Organization"))
                {
                    OrganizationId = value == null ? default(Guid) : value.Id;
                }
            }
        }

        public bool DeleteCardAfterPersoBooking
        {
            get { return deleteCardAfterPersoBooking; }
            set
            {
                this.Set(ref deleteCardAfterPersoBooking, value, "DeleteCardAfterPersoBooking");
            }
        }

        [Display(Name = "SubscriptionType_Display", ResourceType = typeof(ContractPackageResource))]
        public string SubscriptionType
        {
            get { return subscriptionType; }
            set
            {
                this.Set(ref subscriptionType, value, "SubscriptionType");
            }
        }

        /// <summary>
        /// The pattern allows an empty value, zero, or a number with no leading zero and at most
        /// two decimals: 0, 0.5 and 12.34 match, while 012 and 1.234 do not.
        /// </summary>
        [Display(Name = "SubscriptionAmount_Display", ResourceType = typeof(ContractPackageResource))]
        [RegularExpression(@"^(0(\.\d{1,2})?|[1-9]\d*(\.\d{1,2})?)?$", ErrorMessageResourceType = typeof(ContractResource), ErrorMessageResourceName = "SubscriptionAmount_Format")]
        public decimal? SubscriptionAmount
        {
            get { return subscriptionAmount; }
            set
            {
                this.Set(ref subscriptionAmount, value, "SubscriptionAmount");
            }
        }

        [Display(Name = "Frequency_Display", ResourceType = typeof(ContractPackageResource))]
        public Frequency? Frequency
        {
            get { return frequency; }
            set
            {
                this.Set(ref frequency, value, "Frequency");
            }
        }

        /// <summary>
        /// Range limits registration fees to 0 through 1000 inclusive; a null value is not checked
        /// by Range.
        /// </summary>
        [Display(Name = "RegistrationFees_Display", ResourceType = typeof(ContractPackageResource))]
        [DataType(DataType.Currency, ErrorMessageResourceType = typeof(ContractPackageResource), ErrorMessageResourceName = "RegistrationFees_OutOfRange")]
        [Range(0, 1000, ErrorMessageResourceType = typeof(ContractPackageResource), ErrorMessageResourceName = "RegistrationFees_OutOfRange")]
        public decimal? RegistrationFees
        {
            get { return registrationFees; }
            set
            {
                this.Set(ref registrationFees, value, "RegistrationFees");
            }
        }

        /// <summary>
        /// Same 0 to 1000 range as the other money fields, but the display name and error text come
        /// from ContractResource.
        /// </summary>
        [Display(Name = "AdditionalCardAmount_Display", ResourceType = typeof(ContractResource))]
        [DataType(DataType.Currency, ErrorMessageResourceType = typeof(ContractResource), ErrorMessageResourceName = "AdditionalCardAmount_OutOfRange")]
        [Range(0, 1000, ErrorMessageResourceType = typeof(ContractResource), ErrorMessageResourceName = "AdditionalCardAmount_OutOfRange")]
        public decimal? AdditionalCardAmount
        {
            get { return additionalCardAmount; }
            set
            {
                this.Set(ref additionalCardAmount, value, "AdditionalCardAmount");
            }
        }

        /// <summary>
        /// Non-nullable here even though the entity column is nullable; InitializeFromEntity turns
        /// a null column into false.
        /// </summary>
        [Display(Name = "DeductibleBuyback_Display", ResourceType = typeof(ContractPackageResource))]
        public bool DeductibleBuyback
        {
            get { return deductibleBuyback; }
            set
            {
                this.Set(ref deductibleBuyback, value, "DeductibleBuyback");
            }
        }

        /// <summary>
        /// The three deductible amounts below share the 0 to 1000 range and take their display
        /// names and messages from ContractPackageResource.
        /// </summary>
        [Display(Name = "DeductibleBuybackAmount_Display", ResourceType = typeof(ContractPackageResource))]
        [DataType(DataType.Currency, ErrorMessageResourceType = typeof(ContractPackageResource), ErrorMessageResourceName = "DeductibleBuybackAmount_OutOfRange")]
        [Range(0, 1000, ErrorMessageResourceType = typeof(ContractPackageResource), ErrorMessageResourceName = "DeductibleBuybackAmount_OutOfRange")]
        public decimal? DeductibleBuybackAmount
        {
            get { return deductibleBuybackAmount; }
            set
            {
                this.Set(ref deductibleBuybackAmount, value, "DeductibleBuybackAmount");
            }
        }

        [Display(Name = "DeductibleAmountReduce_Display", ResourceType = typeof(ContractPackageResource))]
        [DataType(DataType.Currency, ErrorMessageResourceType = typeof(ContractPackageResource), ErrorMessageResourceName = "DeductibleAmountReduce_OutOfRange")]
        [Range(0, 1000, ErrorMessageResourceType = typeof(ContractPackageResource), ErrorMessageResourceName = "DeductibleAmountReduce_OutOfRange")]
        public decimal? DeductibleAmountReduce
        {
            get { return deductibleAmountReduce; }
            set
            {
                this.Set(ref deductibleAmountReduce, value, "DeductibleAmountReduce");
            }
        }

        [Display(Name = "DeductibleAmount_Display", ResourceType = typeof(ContractPackageResource))]
        [DataType(DataType.Currency, ErrorMessageResourceType = typeof(ContractPackageResource), ErrorMessageResourceName = "DeductibleAmount_OutOfRange")]
        [Range(0, 1000, ErrorMessageResourceType = typeof(ContractPackageResource), ErrorMessageResourceName = "DeductibleAmount_OutOfRange")]
        public decimal? DeductibleAmount
        {
            get { return deductibleAmount; }
            set
            {
                this.Set(ref deductibleAmount, value, "DeductibleAmount");
            }
        }

        /// <summary>
        /// Optional enum; null is kept as null in both directions between this object and the
        /// entity.
        /// </summary>
        [Display(Name = "InvoiceGenerationType_Display", ResourceType = typeof(ContractResource))]
        public InvoiceGenerationType? InvoiceGenerationType
        {
            get { return invoiceGenerationType; }
            set
            {
                this.Set(ref invoiceGenerationType, value, "InvoiceGenerationType");
            }
        }

        #endregion

        #region (Public) Methods

        /// <summary>
        /// Builds a new ContractEntity from the current state rather than updating an existing one,
        /// so any entity column not assigned here keeps its default on the new object.
        /// </summary>
        public override ContractEntity CreateEntity()
        {
            // The initializer copies the identity, status, manager and foreign-key fields,
            // including those defined on ContractBase such as Name and HermesCardId.
            var entity = new ContractEntity()
            {
                Id = this.Id,
                Name = this.Name,
                Active = this.Active,
                DedicatedContract = this.DedicatedContract,
                PaymentByDebitCard = this.PaymentByDebitCard,
                Staff = this.Staff,
                Comment = this.Comment,
                ManagerEmail = this.ManagerEmail,
                ManagerAsCopyForBooking = this.ManagerAsCopyForBooking,
                NotifyManagerForUnsuccessfullResearch = this.NotifyManagerForUnsuccessfullResearch,
                ContractToInvoice = this.ContractToInvoice,
                CloseState = this.CloseState,
                HermesCardId = this.HermesCardId,
                ContractPackageId = this.ContractPackageId,
                ContractPackageSubscriptionId = this.ContractPackageSubscriptionId,
                OrganizationId = this.OrganizationId
            };

            // IsExternal and DeleteCardAfterPersoBooking are copied outside the initializer but
            // are written unconditionally, like the initializer fields.
            entity.IsExternal = IsExternal;

            entity.DeleteCardAfterPersoBooking = DeleteCardAfterPersoBooking;

            // package owner subscription
            entity.SubscriptionType = SubscriptionType;
            // The subscription and deductible values are copied without any check; their range and
            // format rules apply only when the attributes are validated.
            entity.SubscriptionAmount = SubscriptionAmount;
            entity.Frequency = Frequency;
            entity.PaymentByDebitRIB = PaymentByDebitRIB;
            entity.RegistrationFees = RegistrationFees;
            entity.AdditionalCardAmount = AdditionalCardAmount;
            entity.DeductibleBuyback = DeductibleBuyback;
            entity.DeductibleBuybackAmount = DeductibleBuybackAmount;
            entity.DeductibleAmountReduce = DeductibleAmountReduce;
            entity.DeductibleAmount = DeductibleAmount;

            // Written before the invoicing branch, so the generation type is saved even when
            // ContractToInvoice is false.
            entity.InvoiceGenerationType = InvoiceGenerationType;

            // The invoice address is saved only for contracts marked for invoicing; otherwise
            // those columns keep the new entity's defaults, even if this object still holds
            // address values.
            if (entity.ContractToInvoice)
            {
                entity.InvoiceSocialReason = this.InvoiceSocialReason;
                entity.InvoiceAddress = this.InvoiceAddress;
                entity.InvoiceComplementaryAddress = this.InvoiceComplementaryAddress;
                entity.InvoicePostalCode = this.InvoicePostalCode;
                entity.InvoiceCity = this.InvoiceCity;
                entity.InvoiceCountry = this.InvoiceCountry;
            }

            // A closed contract is always saved as inactive: with Active true and CloseState
            // Close, the entity gets Active false while this object's Active stays true.
            if (entity.CloseState == ContractCloseState.Close)
            {
                entity.Active = false;
            }

            // The caller receives a separate object, and later changes to this contract do not
            // reach it.
            return entity;
        }

        #endregion

        #region (Private) Methods

        /// <summary>
        /// Runs after the base constructor and copies the subclass-specific columns through the
        /// public setters, so each assignment goes through the same Set path as user edits.
        /// </summary>
        private void InitializeFromEntity(ContractEntity entity)
        {
            // Installed here because the entity constructor does not call the parameterless
            // constructor, which is the only other place that sets it.
            ValidationService = new ContractValidation();

            Staff = entity.Staff;
            Comment = entity.Comment;
            // ManagerEmail and IsExternal are also assigned here, although CreateEntity writes
            // them with the base-class fields.
            ManagerEmail = entity.ManagerEmail;
            ManagerAsCopyForBooking = entity.ManagerAsCopyForBooking;
            NotifyManagerForUnsuccessfullResearch = entity.NotifyManagerForUnsuccessfullResearch;
            // All invoice columns are loaded whatever ContractToInvoice says, so address values
            // read from the entity stay on this object even for contracts not marked for
            // invoicing.
            ContractToInvoice = entity.ContractToInvoice;
            InvoiceSocialReason = entity.InvoiceSocialReason;
            InvoiceAddress = entity.InvoiceAddress;
            InvoiceComplementaryAddress = entity.InvoiceComplementaryAddress;
            InvoicePostalCode = entity.InvoicePostalCode;
            InvoiceCity = entity.InvoiceCity;
            InvoiceCountry = entity.InvoiceCountry;
            CloseState = entity.CloseState;
            // The close dates can be set only here, through their private setters.
            CloseAskDate = entity.CloseAskDate;
            CloseDate = entity.CloseDate;
            IsExternal = entity.IsExternal;
            // Only the Ids are restored; the ContractPackage and ContractPackageSubscription
            // objects are left unset, and their setters' Id sync does not run.
            ContractPackageId = entity.ContractPackageId;
            ContractPackageSubscriptionId = entity.ContractPackageSubscriptionId;
            DeleteCardAfterPersoBooking = entity.DeleteCardAfterPersoBooking;
            SubscriptionType = entity.SubscriptionType;
            SubscriptionAmount = entity.SubscriptionAmount;
            Frequency = entity.Frequency;
            RegistrationFees = entity.RegistrationFees;
            AdditionalCardAmount = entity.AdditionalCardAmount;
            // The entity stores a nullable flag; a null column becomes false here, so saving it
            // again writes false.
            DeductibleBuyback = entity.DeductibleBuyback ?? false;
            DeductibleBuybackAmount = entity.DeductibleBuybackAmount;
            DeductibleAmountReduce = entity.DeductibleAmountReduce;
            DeductibleAmount = entity.DeductibleAmount;
            // Nullable amounts and the generation type keep null as null, unlike DeductibleBuyback
            // above.
            InvoiceGenerationType = entity.InvoiceGenerationType;
        }

        #endregion
    }
}
