using System;
using System.Globalization;
using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Converter
{
    /// <summary>
    /// The singular word given as parameter for a count of one or less, its plural (with "s")
    /// above one.
    /// </summary>
    public class SingularOrPluralConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var word = parameter as string;
            if (string.IsNullOrEmpty(word) || value is not IConvertible count)
            {
                return word;
            }

            return count.ToDecimal(culture) > 1 ? word + "s" : word;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }
}
