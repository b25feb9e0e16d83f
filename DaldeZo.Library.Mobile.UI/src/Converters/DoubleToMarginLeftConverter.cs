/*
 * Turns a double into a Thickness with only the left side set, so 12.5 becomes a left margin of
 * 12.5. Binding is one-way only, since ConvertBack throws.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace DaldeZo.Library.Mobile.UI.Converters
{
    public class DoubleToMarginLeftConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return new Thickness((double)value, 0, 0, 0);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
