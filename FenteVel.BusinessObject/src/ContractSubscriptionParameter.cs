/*
 * Carries the settings for subscribing to a contract as plain settable properties, with no
 * validation or derived values.
 */
namespace FenteVel.BusinessObject
{
    using FenteVel.Entities;

    public class ContractSubscriptionParameter
    {
        public ContractSubscriptionParameter()
        {
        }

        public bool ContractToInvoice
        {
            get;
            set;
        }

        public string ManagerEmail
        {
            get;
            set;
        }

        public string SubscriptionType
        {
            get;
            set;
        }

        /// <summary>
        /// The amounts are nullable decimals, so an unset amount stays null rather than zero. The
        /// payment and deductible buyback flags are plain bools and default to false.
        /// </summary>
        public decimal? SubscriptionAmount
        {
            get;
            set;
        }

        /// <summary>
        /// Frequency is nullable, so it can be left unset instead of being forced to a default enum
        /// member.
        /// </summary>
        public Frequency? Frequency
        {
            get;
            set;
        }

        public bool PaymentByDebitCard
        {
            get;
            set;
        }

        public bool PaymentByDebitRIB
        {
            get;
            set;
        }

        public bool DeductibleBuyback
        {
            get;
            set;
        }

        public decimal? DeductibleBuybackAmount
        {
            get;
            set;
        }

        public decimal? DeductibleAmountReduce
        {
            get;
            set;
        }

        public decimal? DeductibleAmount
        {
            get;
            set;
        }

        public decimal? RegistrationFees
        {
            get;
            set;
        }
    }
}
