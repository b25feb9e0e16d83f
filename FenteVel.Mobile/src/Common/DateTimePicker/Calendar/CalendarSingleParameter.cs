/*
 * Carries the bounds and the optional preselected date for a single-date calendar, and rejects a
 * preselected date outside the bounds at construction. The copy constructor skips that check,
 * since its source already passed it.
 */
using System;

namespace FenteVel.Mobile.Common.DateTimePicker.Calendar
{
    public class CalendarSingleParameter : ICalendarParameter, ISingleParameter
    {
        public CalendarSingleParameter(DateTime minimum, DateTime maximum, DateTime? selectedDate)
        {
            Minimum = minimum;
            Maximum = maximum;
            SelectedDateTime = selectedDate;

            // Comparisons with a null DateTime? are false, so having no selection passes. The
            // values are compared including their time of day.
            if (SelectedDateTime < Minimum || Maximum < SelectedDateTime)
            {
                throw new ArgumentException($"SelectedDate should be inferior or equal to {nameof(Maximum)} and should be superior or equal to {nameof(Minimum)}");
            }
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        protected CalendarSingleParameter(CalendarSingleParameter calendarSingleParameter)
        {
            Minimum = calendarSingleParameter.Minimum;
            Maximum = calendarSingleParameter.Maximum;
            SelectedDateTime = calendarSingleParameter.SelectedDateTime;
        }

        public DateTime Maximum { get; }

        public DateTime Minimum { get; }

        public DateTime? SelectedDateTime { get; }
    }
}
