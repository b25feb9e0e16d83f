using System.Globalization;

namespace FenteVel.Mobile.UI.Converter
{
    /// <summary>
    /// Edits a number in an entry: the text of a number, and back a number, or none when the text
    /// is not one.
    /// </summary>
    public class StringToNullableIntConverter : ConverterBase<int?, string>
    {
        protected override string Convert(int? value, object parameter, CultureInfo culture)
        {
            return value?.ToString(culture);
        }

        protected override int? ConvertBack(string value, object parameter, CultureInfo culture)
        {
            return int.TryParse(value, NumberStyles.Integer, culture, out int number) ? number : null;
        }
    }
}
