/*
 * Copies every range setting from the calendar parameter and adds the date of the one day it
 * describes.
 */
using System;

namespace FenteVel.Mobile.Common.DateTimePicker.Calendar
{
    public class DayRangeParameter : CalendarRangeParameter, IDayParameter
    {
        public DayRangeParameter(CalendarRangeParameter calendarRangeParameter, DateTime dayDate) : base(calendarRangeParameter)
        {
            DayDate = dayDate;
        }

        public DateTime DayDate { get; }
    }
}
