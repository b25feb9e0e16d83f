/*
 * Copies the bounds and the preselected date from a single-date calendar parameter and adds the
 * date of one day.
 */
using System;

namespace FenteVel.Mobile.Common.DateTimePicker.Calendar
{
    public class DaySingleParameter : CalendarSingleParameter, IDayParameter
    {
        public DaySingleParameter(CalendarSingleParameter calendarSingleParameter, DateTime dayDate) : base(calendarSingleParameter)
        {
            DayDate = dayDate;
        }

        public DateTime DayDate { get; }
    }
}
