/*
 * Describes a contract: its name, flags, manager contact, invoice address, close workflow,
 * subscription and fees, and deductible buyback amounts. It links to a required package and
 * organization and an optional package subscription. Because it derives from
 * AnonymizableBaseEntity, it also carries the anonymization flag and date.
 */
namespace FenteVel.Entities
{
    using System;
    using DaldeZo.Library.QuantityUnits;
    using DaldeZo.Library.QuantityUnits.Attributes.Default;

    public class ContractEntity : AnonymizableBaseEntity
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public bool Active { get; set; }
        public bool DedicatedContract { get; set; }
        public bool PaymentByDebitCard { get; set; }
        public bool Staff { get; set; }
        public string Comment { get; set; }
        /// <summary>
        /// Manager email and copy flags live on the contract itself rather than on a linked person.
        /// </summary>
        public string ManagerEmail { get; set; }
        public bool ManagerAsCopyForBooking { get; set; }
        public bool NotifyManagerForUnsuccessfullResearch { get; set; }
        public bool ContractToInvoice { get; set; }
        public string InvoiceSocialReason { get; set; }
        public string InvoiceAddress { get; set; }
        public string InvoiceComplementaryAddress { get; set; }
        public string InvoicePostalCode { get; set; }
        public string InvoiceCity { get; set; }
        public string InvoiceCountry { get; set; }
        /// <summary>
        /// CloseState is always present, while CloseAskDate, CloseDate and CloseAskPersonId are
        /// nullable, so any of them can be absent whatever the state.
        /// </summary>
        public ContractCloseState CloseState { get; set; }
        public DateTime? CloseAskDate { get; set; }
        public DateTime? CloseDate { get; set; }
        public Guid? CloseAskPersonId { get; set; }
        /// <summary>
        /// A nullable int id, unlike the Guid keys, with no navigation property.
        /// </summary>
        public int? HermesCardId { get; set; }

        public PersonEntity CloseAskPerson { get; set; }
        public Guid ContractPackageId { get; set; }
        public ContractPackageEntity ContractPackage { get; set; }
        /// <summary>
        /// The package is required, but its subscription is optional.
        /// </summary>
        public Guid? ContractPackageSubscriptionId { get; set; }
        public ContractPackageSubscriptionEntity ContractPackageSubscription { get; set; }
        public Guid OrganizationId { get; set; }
        public OrganizationEntity Organization { get; set; }
        public bool IsExternal { get; set; }
        public bool DeleteCardAfterPersoBooking { get; set; }
        /// <summary>
        /// Type, amount and frequency echo ContractPackageSubscriptionEntity but are stored on the
        /// contract, with the amount and frequency nullable here.
        /// </summary>
        public string SubscriptionType { get; set; }
        public decimal? SubscriptionAmount { get; set; }
        public Frequency? Frequency { get; set; }
        public bool PaymentByDebitRIB { get; set; }
        /// <summary>
        /// Sits beside the package's own RegistrationFees; nothing in this class copies one to the
        /// other.
        /// </summary>
        public decimal? RegistrationFees { get; set; }
        public decimal? AdditionalCardAmount { get; set; }

        /// <summary>
        /// Is the contract have Rachat de franchise service
        /// </summary>
        public bool? DeductibleBuyback { get; set; }

        /// <summary>
        /// Rachat de franchise amount
        /// </summary>
        public decimal? DeductibleBuybackAmount { get; set; }

        /// <summary>
        /// Reduction of the Rachat de Franchise Amount per declared accidents
        /// </summary>
        public decimal? DeductibleAmountReduce { get; set; }

        /// <summary>
        /// what is the remaining amount for the Rachat de Franchise Amount
        /// </summary>
        public decimal? DeductibleAmount { get; set; }

        public InvoiceGenerationType? InvoiceGenerationType { get; set; }
    }
}
