using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Converter
{
    /// <summary>
    /// True when the value is set: not null, not a blank text, not an empty list.
    /// </summary>
    public class IsNotNullOrEmptyToBoolConverter : IValueConverter
    {
        public static bool HasValue(object value)
        {
            return value switch
            {
                null => false,
                string text => !string.IsNullOrWhiteSpace(text),
                IEnumerable items => items.Cast<object>().Any(),
                _ => true
            };
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return HasValue(value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }

    /// <summary>
    /// True when the value is not set.
    /// </summary>
    public class IsNullOrEmptyConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !IsNotNullOrEmptyToBoolConverter.HasValue(value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }

    /// <summary>
    /// True when a list has items.
    /// </summary>
    public class ListIsNotNullOrEmptyConverter : ConverterBase<IEnumerable, bool>
    {
        protected override bool Convert(IEnumerable value, object parameter, CultureInfo culture)
        {
            return value != null && value.Cast<object>().Any();
        }
    }

    /// <summary>
    /// True when a list is missing or has no item.
    /// </summary>
    public class ListIsNullOrEmptyConverter : ConverterBase<IEnumerable, bool>
    {
        protected override bool Convert(IEnumerable value, object parameter, CultureInfo culture)
        {
            return value == null || !value.Cast<object>().Any();
        }
    }
}
