/*
 * Lists the provider kinds as byte values, with Unknown as the zero default.
 */
namespace Hermes.Entities
{
    public enum ProviderTypeEntityEnum : byte
    {
        Unknown = 0,
        HiPay = 1,
        PayBox = 2,
        Ingenico = 3,
        EPCB = 4,
        IECISA = 5,
        Stripe = 6,
        Ogone = 7,
        HiPayMarguerite = 8
    }
}
