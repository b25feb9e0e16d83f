using System;
using System.Globalization;
using System.Linq;
using DaldeZo.Library.EnumTranslation;
using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Converter
{
    /// <summary>
    /// The translated name of an enum value, read as "EnumType_Value" from the resource class
    /// whose full name is the converter parameter.
    /// </summary>
    public class EnumDisplayConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is not Enum enumValue)
            {
                return null;
            }

            Type resourceType = parameter as Type ?? FindType(parameter as string);

            return resourceType == null ? enumValue.ToString() : enumValue.GetDisplayName(resourceType);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }

        /// <summary>
        /// Looks in the loaded assemblies, then in the assemblies named by the type name's leading
        /// parts, e.g. "Wheeler.BusinessObject" for "Wheeler.BusinessObject.Resources.CarResource".
        /// </summary>
        static Type FindType(string typeName)
        {
            if (string.IsNullOrEmpty(typeName))
            {
                return null;
            }

            Type type = AppDomain.CurrentDomain.GetAssemblies()
                .Select(assembly => assembly.GetType(typeName))
                .FirstOrDefault(found => found != null);

            for (int end = typeName.LastIndexOf('.'); type == null && end > 0; end = typeName.LastIndexOf('.', end - 1))
            {
                type = Type.GetType($"{typeName}, {typeName.Substring(0, end)}");
            }

            return type;
        }
    }

    /// <summary>
    /// The name of an enum value.
    /// </summary>
    public class EnumToStringConverter : ConverterBase<Enum, string>
    {
        protected override string Convert(Enum value, object parameter, CultureInfo culture)
        {
            return value?.ToString();
        }
    }
}
