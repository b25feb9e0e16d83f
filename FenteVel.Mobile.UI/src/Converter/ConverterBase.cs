using System;
using System.Globalization;
using System.Reflection;
using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Converter
{
    /// <summary>
    /// Typed value converter: a value that is not a TIn (null, unset) reaches Convert as
    /// default(TIn). A converter that does not override ConvertBack leaves the source untouched
    /// when a two-way target changes.
    /// </summary>
    public abstract class ConverterBase<TIn, TOut> : IValueConverter
    {
        bool? _convertsBack;

        protected abstract TOut Convert(TIn value, object parameter, CultureInfo culture);

        /// <summary>
        /// One-way by default.
        /// </summary>
        protected virtual TIn ConvertBack(TOut value, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        object IValueConverter.Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Convert(value is TIn typedValue ? typedValue : default, parameter, culture);
        }

        object IValueConverter.ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            _convertsBack ??= GetType().GetMethod(nameof(ConvertBack), BindingFlags.Instance | BindingFlags.NonPublic,
                new[] { typeof(TOut), typeof(object), typeof(CultureInfo) }).DeclaringType != typeof(ConverterBase<TIn, TOut>);

            if (_convertsBack == false)
            {
                return Binding.DoNothing;
            }

            return ConvertBack(value is TOut typedValue ? typedValue : default, parameter, culture);
        }
    }
}
