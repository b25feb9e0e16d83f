using DaldeZo.Library.Currency;
using DaldeZo.Library.Mobile.Model.Money;

namespace FenteVel.Mobile.Helpers;

public static class CurrencyTypeExtensions
{
    #region Methods

    /// <summary>
    /// Converts a <see cref="CurrencyType"/> to a <see cref="Currency"/>.
    /// </summary>
    /// <param name="currencyType">The <see cref="CurrencyType"/> to convert.</param>
    /// <returns>The corresponding <see cref="Currency"/> value wrapping an integer.</returns>
    public static Currency ToCurrency(this CurrencyType currencyType)
    {
        // Currencies not listed here map to Currency.Unknown instead of throwing.
        return currencyType switch
        {
            CurrencyType.Euro => Currency.Euro,
            CurrencyType.UsDollar => Currency.UsDollar,
            CurrencyType.PoundStirling => Currency.PoundStirling,
            CurrencyType.JapaneseYen => Currency.JapaneseYen,
            CurrencyType.SwissFranc => Currency.SwissFranc,
            _ => Currency.Unknown
        };
    }

    #endregion
}
