using System;
using System.Globalization;

namespace FenteVel.Mobile.UI.Converter
{
    /// <summary>
    /// Shows a UTC date in the device's time zone.
    /// </summary>
    public class UtcDateTimeToLocalDateTimeConverter : ConverterBase<DateTime, DateTime>
    {
        protected override DateTime Convert(DateTime value, object parameter, CultureInfo culture)
        {
            return DateTime.SpecifyKind(value, DateTimeKind.Utc).ToLocalTime();
        }
    }
}
