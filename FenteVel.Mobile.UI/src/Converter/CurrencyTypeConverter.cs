using System.Globalization;
using DaldeZo.Library.Currency;

namespace FenteVel.Mobile.UI.Converter
{
    /// <summary>
    /// The symbol shown after an amount; no currency shows none.
    /// </summary>
    public class CurrencyTypeConverter : ConverterBase<CurrencyType?, string>
    {
        protected override string Convert(CurrencyType? value, object parameter, CultureInfo culture)
        {
            return value.HasValue ? CurrencyHelper.Instance.GetCurrencyName(value.Value) : string.Empty;
        }
    }
}
