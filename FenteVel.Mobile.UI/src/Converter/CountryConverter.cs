using System.Globalization;
using DaldeZo.Library.Country;

namespace FenteVel.Mobile.UI.Converter
{
    /// <summary>
    /// Turns a country code into the country name of the current culture; an unknown code is
    /// shown as it is.
    /// </summary>
    public class CountryConverter : ConverterBase<string, string>
    {
        protected override string Convert(string value, object parameter, CultureInfo culture)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }

            return CountryHelper.Instance.List().TryGetValue(value.ToLowerInvariant(), out Country country) && country != null
                ? country.Name
                : value;
        }
    }
}
