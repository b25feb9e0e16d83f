/*
 * Turns the calendar-wide parameter into a per-day parameter for one date, keeping its concrete
 * kind so a day cell can tell single from range selection. Any other ICalendarParameter
 * implementation throws InvalidOperationException.
 */
using System;

namespace FenteVel.Mobile.Common.DateTimePicker.Calendar
{
    public static class DayParameterFactory
    {
        public static IDayParameter Create(ICalendarParameter calendarParameter, DateTime dayDate)
        {
            return calendarParameter switch
            {
                CalendarSingleParameter calendarSingleParameter => new DaySingleParameter(calendarSingleParameter, dayDate),
                CalendarRangeParameter calendarRangeParameter => new DayRangeParameter(calendarRangeParameter, dayDate),
                _ => throw new InvalidOperationException($"Unknown {typeof(ICalendarParameter)}. {calendarParameter.GetType()} is not handled by {typeof(DayParameterFactory)}")
            };
        }
    }
}
