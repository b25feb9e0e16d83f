/*
 * Lists the currencies CurrencyHelper names; Euro is 0, the enum default.
 */
namespace DaldeZo.Library.Currency
{
    public enum CurrencyType
    {
        Euro,
        UsDollar,
        PoundStirling,
        JapaneseYen,
        SwissFranc
    }
}
