/*
 * Describes a contract package: its name, flags, fees, deposit, payment options and deductible
 * settings, tied to a required site and an optional organization.
 */
using System;

namespace FenteVel.Entities
{
    public class ContractPackageEntity : BaseEntity
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public bool Active { get; set; }
        public bool Professional { get; set; }
        /// <summary>
        /// Fee amounts are nullable decimals, so a package can leave any of them unset.
        /// </summary>
        public decimal? RegistrationFees { get; set; }
        public decimal? MonthlySubscriptionCharge { get; set; }
        public decimal? Deposit { get; set; }
        public decimal? AdditionalCard { get; set; }
        public Guid SiteId { get; set; }
        public SiteEntity Site { get; set; }
        public string Description { get; set; }
        public bool DefaultContractToInvoice { get; set; }
        public PaymentOptions PaymentOptions { get; set; }

        /// <summary>
        /// All four deductible fields are nullable, including the DeductibleBuyback flag, which can
        /// be true, false or unset.
        /// </summary>
        public decimal? DeductibleAmount { get; set; }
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
        /// Nullable, so a package may belong to no organization while still requiring a site.
        /// </summary>
        public Guid? OrganizationId { get; set; }
        public OrganizationEntity Organization { get; set; }

    }
}
