using System;
using System.Data;
using System.Globalization;
using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Converter
{
    /// <summary>
    /// Computes the arithmetic expression given as parameter, where x0, x1... stand for the bound
    /// values, e.g. "(x0 - x1) / 2".
    /// </summary>
    public class MultiMathExpressionConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            var expression = parameter as string;
            if (string.IsNullOrWhiteSpace(expression) || values == null)
            {
                return null;
            }

            // Replaced from the last index down, so x1 is not taken for the start of x10.
            for (int i = values.Length - 1; i >= 0; i--)
            {
                if (values[i] is not IConvertible convertible)
                {
                    return null;
                }

                expression = expression.Replace($"x{i}", convertible.ToDouble(CultureInfo.InvariantCulture).ToString("R", CultureInfo.InvariantCulture));
            }

            return System.Convert.ToDouble(new DataTable().Compute(expression, null), CultureInfo.InvariantCulture);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
