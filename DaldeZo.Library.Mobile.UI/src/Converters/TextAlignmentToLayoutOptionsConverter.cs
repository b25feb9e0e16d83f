/*
 * Converts a TextAlignment into the matching non-expanding LayoutOptions, so a view can be placed
 * the same way its text is aligned. ConvertBack is not supported.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace DaldeZo.Library.Mobile.UI.Converters
{
    public class TextAlignmentToLayoutOptionsConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value is unboxed directly, so a null or a value that is not a TextAlignment
            // throws before the switch is reached.
            switch ((TextAlignment)value)
            {
                case TextAlignment.Start:
                    return LayoutOptions.Start;

                case TextAlignment.Center:
                    return LayoutOptions.Center;

                case TextAlignment.End:
                    return LayoutOptions.End;

                default:
                    throw new ArgumentOutOfRangeException(nameof(value), value, null);
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
