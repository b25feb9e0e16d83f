using System;

namespace FenteVel.Mobile.Common.DateTimePicker.Calendar
{
    /// <summary>
    /// The calendar settings seen from one day.
    /// </summary>
    public interface IDayParameter : ICalendarParameter
    {
        DateTime DayDate { get; }
    }
}
