using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Reflection;
using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Converter
{
    /// <summary>
    /// The display name (the [Display] attribute) of the property named by the converter
    /// parameter on the bound object; the property name itself when it has none.
    /// </summary>
    public class DisplayAttributeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null || parameter is not string propertyName)
            {
                return null;
            }

            DisplayAttribute display = value.GetType().GetProperty(propertyName)?.GetCustomAttribute<DisplayAttribute>();

            return display?.GetName() ?? propertyName;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }
}
