/*
 * Registers the calendar range, calendar and plain date-time picker pages as transient
 * dependencies when the module is constructed.
 */
using DaldeZo.Library.Mobile.Helpers;

namespace FenteVel.Mobile.UI.Common.DateTimePicker
{
    /// <summary>
    /// The base class shares this class's simple name, so it must be fully qualified here to avoid
    /// naming itself.
    /// </summary>
    public class DateTimePickerModule : FenteVel.Mobile.Common.DateTimePicker.DateTimePickerModule
    {
        public DateTimePickerModule()
        {
            DependencyDefinitions.AddTransient<CalendarDateTimeRangePickerPage>();
            DependencyDefinitions.AddTransient<CalendarDateTimePickerPage>();
            DependencyDefinitions.AddTransient<DateTimePickerPage>();
        }
    }
}
