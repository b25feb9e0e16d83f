/*
 * Defines one subscription option under a contract package: a type string, a required amount and a
 * required frequency.
 */
using System;

namespace FenteVel.Entities
{
    public class ContractPackageSubscriptionEntity : BaseEntity
    {
        public Guid Id { get; set; }
        public Guid ContractPackageId { get; set; }
        public ContractPackageEntity ContractPackage { get; set; }
        public string SubscriptionType { get; set; }
        public decimal SubscriptionAmount { get; set; }
        public Frequency Frequency { get; set; }
    }
}
