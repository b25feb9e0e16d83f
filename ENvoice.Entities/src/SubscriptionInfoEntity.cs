using System;

namespace ENvoice.Entities
{
    /// <summary>
    /// Subscription data kept on an invoice line.
    /// </summary>
    public class SubscriptionInfoEntity
    {
        public int Id { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public bool IsMonthly { get; set; }

        public bool IsAnnual { get; set; }

        public string ContractPackageName { get; set; }
    }
}
