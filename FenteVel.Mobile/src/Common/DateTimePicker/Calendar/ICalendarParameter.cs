using System;

namespace FenteVel.Mobile.Common.DateTimePicker.Calendar
{
    /// <summary>
    /// The first and last selectable days of a calendar.
    /// </summary>
    public interface ICalendarParameter
    {
        DateTime Maximum { get; }

        DateTime Minimum { get; }
    }
}
