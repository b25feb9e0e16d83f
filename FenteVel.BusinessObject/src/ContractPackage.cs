/*
 * Represents a contract package as an editable object built from a ContractPackageEntity and
 * turned back into one by CreateEntity. Each constructor attaches a ContractPackageValidation as
 * ValidationService. The entity constructor copies the stored pricing, deductible and payment
 * fields. When the entity names an organization, it also assigns an Organization that carries only
 * that id. The Organization setter keeps the private organizationId and OrganizationName in step
 * with the assigned object. CreateEntity reads organizationId back, writing Guid.Empty as null,
 * while rate counts, subscriptions and OrganizationName are neither loaded from nor written to the
 * entity.
 */
using FenteVel.BusinessObject.Resources.Contracts;
using FenteVel.BusinessObject.Resources.Rates;
using FenteVel.BusinessObject.Validation;
using FenteVel.Entities;
using FenteVel.Entities.Attributes;
using DaldeZo.Library.Notify;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace FenteVel.BusinessObject
{
    /// <summary>
    /// Describes contract package entity.
    /// </summary>
    public class ContractPackage : BaseBusinessObject<ContractPackageEntity>
    {
        #region attributes

        /// <summary>
        /// These are the backing fields for the properties whose setters go through
        /// NotifyExpression. OrganizationName is a separate auto-property with a private setter.
        /// </summary>
        private string name;
        private bool active;
        private bool professional;
        private decimal? registrationFees;
        private decimal? monthlySubscriptionCharge;
        private decimal? deposit;
        private decimal? additionalCard;
        private int activeRateTypesCount;
        private int totalRateTypesCount;
        private int activeRatesCount;
        private int totalRatesCount;
        private string description;
        private bool defaultContractToInvoice;
        private PaymentOptions paymentOptions;
        private List<ContractPackageSubscription> contractPackageSubscriptions;
        private decimal? deductibleAmount;
        private bool deductibleBuyback;
        private decimal? deductibleBuybackAmount;
        private decimal? deductibleAmountReduce;
        /// <summary>
        /// Holds the id that CreateEntity writes as OrganizationId. It has no public property and
        /// is written only inside the Organization setter, so assigning Organization is the only
        /// way to change the stored organization.
        /// </summary>
        private Guid? organizationId;
        private Organization organization;
#endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="ContractPackage"/> class.
        /// </summary>
        public ContractPackage() : base() 
        {
            // ValidationService is not declared in this class, so it is inherited from
            // BaseBusinessObject. Every constructor here assigns it a ContractPackageValidation.
            ValidationService = new ContractPackageValidation();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ContractPackage"/> class.
        /// </summary>
        public ContractPackage(ContractPackageEntity entity) : base(entity)
        {
            ValidationService = new ContractPackageValidation();

            // Values are copied through the property setters, so each one passes through
            // NotifyExpression just as a later edit would.
            Id = entity.Id;
            Name = entity.Name;
            Active = entity.Active;
            Professional = entity.Professional;
            RegistrationFees = entity.RegistrationFees;
            MonthlySubscriptionCharge = entity.MonthlySubscriptionCharge;
            Deposit = entity.Deposit;
            AdditionalCard = entity.AdditionalCard;
            Description = entity.Description;
            DefaultContractToInvoice = entity.DefaultContractToInvoice;
            PaymentOptions = entity.PaymentOptions;
            DeductibleAmount = entity.DeductibleAmount;
            // The entity's DeductibleBuyback is nullable, and GetValueOrDefault turns null into
            // false. An entity read with null and saved again through CreateEntity therefore ends
            // up with false.
            DeductibleBuyback = entity.DeductibleBuyback.GetValueOrDefault();
            DeductibleBuybackAmount = entity.DeductibleBuybackAmount;
            DeductibleAmountReduce = entity.DeductibleAmountReduce;
            // When the entity has an OrganizationId, an Organization with only Id set is assigned
            // through the setter. That fills organizationId, so CreateEntity writes the id back,
            // and copies that object's Name into OrganizationName, though nothing here sets the
            // Name. Without an OrganizationId, Organization and organizationId stay null.
            if (entity.OrganizationId.HasValue && Organization == null)
            {
                Organization = new Organization() { Id = entity.OrganizationId.Value };
            }
        }

        /// <summary>
        /// Runs the entity constructor first, so the Organization built from entity.OrganizationId
        /// already exists when the supplied organization replaces it.
        /// </summary>
        public ContractPackage(ContractPackageEntity entity, Organization organization) : this(entity)
        {
            ValidationService = new ContractPackageValidation();

            // Going through the setter derives organizationId and OrganizationName again from the
            // supplied object. Passing null sets organizationId to null whenever NotifyExpression
            // returns true, which drops the entity's organization from what CreateEntity writes.
            this.Organization = organization;
        }

        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        public Guid Id { get; set; }
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        [Display(Name = nameof(ContractPackageResource.Name_Display), ResourceType = typeof(ContractPackageResource))]
        [Required(ErrorMessageResourceName = nameof(ContractPackageResource.Name_Required), ErrorMessageResourceType = typeof(ContractPackageResource))]
        [StringLength(200, ErrorMessageResourceName = nameof(ContractPackageResource.Name_Length), ErrorMessageResourceType = typeof(ContractPackageResource))]
        public string Name
        {
            get { return name; }
            set { this.NotifyExpression(ref name, value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="ContractPackage"/> is active.
        /// </summary>
        /// <value>
        ///   <c>true</c> if active; otherwise, <c>false</c>.
        /// </value>
        [Display(Name = nameof(ContractPackageResource.Active_Display), ResourceType = typeof(ContractPackageResource))]
        public bool Active
        {
            get { return active; }
            set { this.NotifyExpression(ref active, value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="ContractPackage"/> is professional.
        /// </summary>
        /// <value>
        ///   <c>true</c> if professional; otherwise, <c>false</c>.
        /// </value>
        [Display(Name = nameof(ContractPackageResource.Professional_Display), ResourceType = typeof(ContractPackageResource))]
        public bool Professional
        {
            get { return professional; }
            set { this.NotifyExpression(ref professional, value); }
        }
        /// <summary>
        /// Gets or sets the registration fees.
        /// </summary>
        /// <value>
        /// The registration fees.
        /// </value>
        [Display(Name = nameof(ContractPackageResource.RegistrationFees_Display), ResourceType = typeof(ContractPackageResource))]
        [DataType(DataType.Currency, ErrorMessageResourceName = nameof(ContractPackageResource.RegistrationFees_OutOfRange), ErrorMessageResourceType = typeof(ContractPackageResource))]
        [Range(0, 1000, ErrorMessageResourceName = nameof(ContractPackageResource.RegistrationFees_OutOfRange), ErrorMessageResourceType = typeof(ContractPackageResource))]
        public decimal? RegistrationFees
        {
            // Range accepts 0 to 1000 inclusive. A null value passes, because the DataAnnotations
            // Range attribute treats null as valid, so null and 0 are separate states and both are
            // allowed.
            get { return registrationFees; }
            set { this.NotifyExpression(ref registrationFees, value); }
        }

        /// <summary>
        /// Gets or sets the monthly subscription charge.
        /// </summary>
        /// <value>
        /// The monthly subscription charge.
        /// </value>
        [Display(Name = nameof(ContractPackageResource.MonthlySubscriptionCharge_Display), ResourceType = typeof(ContractPackageResource))]
        [DataType(DataType.Currency, ErrorMessageResourceName = nameof(ContractPackageResource.MonthlySubscriptionCharge_OutOfRange), ErrorMessageResourceType = typeof(ContractPackageResource))]
        [Range(0, 99999, ErrorMessageResourceName = nameof(ContractPackageResource.MonthlySubscriptionCharge_OutOfRange), ErrorMessageResourceType = typeof(ContractPackageResource))]
        [Obsolete("Not used in API")]
        public decimal? MonthlySubscriptionCharge
        {
            // Although marked Obsolete, this value is still copied in from the entity and back out
            // by CreateEntity, so it passes through unchanged. Its range is 0 to 99999.
            get { return monthlySubscriptionCharge; }
            set { this.NotifyExpression(ref monthlySubscriptionCharge, value); }
        }
        /// <summary>
        /// Gets or sets the deposit.
        /// </summary>
        /// <value>
        /// The deposit.
        /// </value>
        [Display(Name = nameof(ContractPackageResource.Deposit_Display), ResourceType = typeof(ContractPackageResource))]
        [DataType(DataType.Currency, ErrorMessageResourceName = nameof(ContractPackageResource.Deposit_Display), ErrorMessageResourceType = typeof(ContractPackageResource))]
        [Range(0, 99999, ErrorMessageResourceName = nameof(ContractPackageResource.Deposit_OutOfRange), ErrorMessageResourceType = typeof(ContractPackageResource))]
        [Obsolete("Not used in API")]
        public decimal? Deposit
        {
            // Like MonthlySubscriptionCharge, it is marked Obsolete but still copied both ways,
            // with a range of 0 to 99999 and null allowed.
            get { return deposit; }
            set { this.NotifyExpression(ref deposit, value); }
        }
        /// <summary>
        /// Gets or sets the additional card.
        /// </summary>
        /// <value>
        /// The additional card.
        /// </value>
        [Display(Name = nameof(ContractPackageResource.AdditionalCard_Display), ResourceType = typeof(ContractPackageResource))]
        [DataType(DataType.Currency, ErrorMessageResourceName = nameof(ContractPackageResource.AdditionalCard_OutOfRange), ErrorMessageResourceType = typeof(ContractPackageResource))]
        [Range(0, 99999, ErrorMessageResourceName = nameof(ContractPackageResource.AdditionalCard_OutOfRange), ErrorMessageResourceType = typeof(ContractPackageResource))]
        public decimal? AdditionalCard
        {
            // The upper bound is 99999, unlike the 1000 cap on RegistrationFees and the deductible
            // amounts. Null passes validation.
            get { return additionalCard; }
            set { this.NotifyExpression(ref additionalCard, value); }
        }

        /// <summary>
        /// The four rate counters are not read from the entity and not written by CreateEntity.
        /// They stay 0 until a caller assigns them, and they exist only on this object.
        /// </summary>
        public int ActiveRateTypesCount
        {
            get
            {
                return activeRateTypesCount;
            }
            set
            {
                this.NotifyExpression(ref activeRateTypesCount, value);
            }
        }

        public int TotalRateTypesCount
        {
            get
            {
                return totalRateTypesCount;
            }
            set
            {
                this.NotifyExpression(ref totalRateTypesCount, value);
            }
        }

        public int ActiveRatesCount
        {
            get
            {
                return activeRatesCount;
            }
            set
            {
                this.NotifyExpression(ref activeRatesCount, value);
            }
        }

        public int TotalRatesCount
        {
            get
            {
                return totalRatesCount;
            }
            set
            {
                this.NotifyExpression(ref totalRatesCount, value);
            }
        }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        [Display(Name = nameof(ContractPackageResource.Description_Display), ResourceType = typeof(ContractPackageResource))]
        [MaxLength(250, ErrorMessageResourceName = nameof(ContractPackageResource.DescriptionLength), ErrorMessageResourceType = typeof(ContractPackageResource))]
        [UnsanitizedData]
        public string Description
        {
            // Capped with MaxLength 250, while Name uses StringLength 200. Neither attribute
            // rejects null.
            get { return description; }
            set { this.NotifyExpression(ref description, value); }
        }
        /// <summary>
        /// Gets or sets a value indicating whether [default contract to invoice].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [default contract to invoice]; otherwise, <c>false</c>.
        /// </value>
        [Display(Name = nameof(ContractPackageResource.DefaultContractToInvoice_Display), ResourceType = typeof(ContractPackageResource))]
        public bool DefaultContractToInvoice
        {
            get { return defaultContractToInvoice; }
            set { this.NotifyExpression(ref defaultContractToInvoice, value); }
        }
        /// <summary>
        /// Gets or sets the payment options.
        /// </summary>
        /// <value>
        /// The payment options.
        /// </value>
        [Display(Name = nameof(ContractPackageResource.PaymentOptions_Display), ResourceType = typeof(ContractPackageResource))]
        public PaymentOptions PaymentOptions
        {
            // Copied as one value in both directions, in the entity constructor and in
            // CreateEntity.
            get { return paymentOptions; }
            set { this.NotifyExpression(ref paymentOptions, value); }
        }
        /// <summary>
        /// Gets or sets the contract package subscriptions.
        /// </summary>
        /// <value>
        /// The contract package subscriptions.
        /// </value>
        public List<ContractPackageSubscription> ContractPackageSubscriptions
        {
            // Stores the list reference as given. Neither the entity constructor nor CreateEntity
            // touches it, so it is null until assigned, and its contents are not part of the
            // created entity.
            get { return contractPackageSubscriptions; }
            set { this.NotifyExpression(ref contractPackageSubscriptions, value); }
        }

        /// <summary>
        /// Obtient ou définit le montant de la franchise pour un package de réservation
        /// </summary>
        [Display(Name = nameof(ContractPackageResource.DeductibleAmount_Display), ResourceType = typeof(ContractPackageResource))]
        [DataType(DataType.Currency, ErrorMessageResourceName = nameof(ContractPackageResource.DeductibleAmount_OutOfRange), ErrorMessageResourceType = typeof(ContractPackageResource))]
        [Range(0, 1000, ErrorMessageResourceName = nameof(ContractPackageResource.DeductibleAmount_OutOfRange), ErrorMessageResourceType = typeof(ContractPackageResource))]
        public decimal? DeductibleAmount
        {
            // All three deductible amounts share the 0 to 1000 range, and each may be null.
            get { return deductibleAmount; }
            set { this.NotifyExpression(ref deductibleAmount, value); }
        }

        /// <summary>
        /// Obtient ou définit le rachat de la franchise pour un package de réservation
        /// </summary>
        [Display(Name = nameof(ContractPackageResource.DeductibleBuyback_Display), ResourceType = typeof(ContractPackageResource))]
        public bool DeductibleBuyback
        {
            // This is a plain bool, while the entity's value is nullable. The entity constructor
            // maps null to false, so a missing value becomes false from then on.
            get { return deductibleBuyback; }
            set { this.NotifyExpression(ref deductibleBuyback, value); }
        }

        /// <summary>
        /// Obtient ou définit le montant du rachat de la franchise pour un package de réservation
        /// </summary>
        [Display(Name = nameof(ContractPackageResource.DeductibleBuybackAmount_Display), ResourceType = typeof(ContractPackageResource))]
        [DataType(DataType.Currency, ErrorMessageResourceName = nameof(ContractPackageResource.DeductibleBuybackAmount_OutOfRange), ErrorMessageResourceType = typeof(ContractPackageResource))]
        [Range(0, 1000, ErrorMessageResourceName = nameof(ContractPackageResource.DeductibleBuybackAmount_OutOfRange), ErrorMessageResourceType = typeof(ContractPackageResource))]
        public decimal? DeductibleBuybackAmount
        {
            get { return deductibleBuybackAmount; }
            set { this.NotifyExpression(ref deductibleBuybackAmount, value); }
        }

        /// <summary>
        /// Obtient ou définit le montant de la réduction de la franchise pour un package de réservation
        /// </summary>
        [Display(Name = nameof(ContractPackageResource.DeductibleAmountReduce_Display), ResourceType = typeof(ContractPackageResource))]
        [DataType(DataType.Currency, ErrorMessageResourceName = nameof(ContractPackageResource.DeductibleAmountReduce_OutOfRange), ErrorMessageResourceType = typeof(ContractPackageResource))]
        [Range(0, 1000, ErrorMessageResourceName = nameof(ContractPackageResource.DeductibleAmountReduce_OutOfRange), ErrorMessageResourceType = typeof(ContractPackageResource))]
        public decimal? DeductibleAmountReduce
        {
            get { return deductibleAmountReduce; }
            set { this.NotifyExpression(ref deductibleAmountReduce, value); }
        }

        /// <summary>
        /// Obtient ou définit le rattachement à une organisation
        /// </summary>
        [Display(Name = nameof(RateResource.Organization_Display), ResourceType = typeof(RateResource))]
        public Organization Organization
        {
            get { return organization; }
            set
            {
                // The id and name are synced only when NotifyExpression returns true for the new
                // value. Otherwise organizationId and OrganizationName keep what they had.
                if (this.NotifyExpression(ref organization, value))
                {
                    if (value != null)
                    {
                        // For a non-null organization, its Id and Name are copied. For example,
                        // assigning an Organization with Id X and Name "North" sets organizationId
                        // to X and OrganizationName to "North".
                        organizationId = value.Id;
                        OrganizationName = value.Name;
                    }
                    else
                    {
                        // A null organization clears only organizationId, which CreateEntity then
                        // writes as a null OrganizationId. OrganizationName keeps its current
                        // value.
                        organizationId = null;
                    }

                }                    
            }
        }

        /// <summary>
        /// Only the Organization setter writes this, and only with a non-null value. The entity
        /// does not supply it, and CreateEntity does not write it back.
        /// </summary>
        public string OrganizationName { get; private set; }

        /// <summary>
        /// Creates the entity.
        /// </summary>
        /// <returns></returns>
        public override ContractPackageEntity CreateEntity() =>
            new ContractPackageEntity()
            {
                Id = Id,
                Name = Name,
                Active = Active,
                Professional = Professional,
                RegistrationFees = RegistrationFees,
                MonthlySubscriptionCharge = MonthlySubscriptionCharge,
                Deposit = Deposit,
                AdditionalCard = AdditionalCard,
                Description = Description,
                DefaultContractToInvoice = DefaultContractToInvoice,
                PaymentOptions = PaymentOptions,
                DeductibleAmount = DeductibleAmount,
                DeductibleBuyback = DeductibleBuyback,
                DeductibleBuybackAmount = DeductibleBuybackAmount,
                DeductibleAmountReduce = DeductibleAmountReduce,
                OrganizationId = organizationId == Guid.Empty ? null : organizationId,
            };
    }
}
