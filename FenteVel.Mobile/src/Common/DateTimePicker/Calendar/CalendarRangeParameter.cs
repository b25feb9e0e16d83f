/*
 * Carries the fixed settings for a range calendar: the allowed bounds, which end of the range a
 * tap edits, and the initially selected start and end. Either selected end may be null. Unlike the
 * single-date parameter, the constructor does not check the selected dates against the bounds. The
 * protected copy constructor lets a per-day subclass start from the same values and then add its
 * own day.
 */
using System;

namespace FenteVel.Mobile.Common.DateTimePicker.Calendar
{
    public class CalendarRangeParameter : ICalendarParameter, IDateRangeParameter
    {
        public CalendarRangeParameter(DateTime minimum, DateTime maximum, DateSelectionType dateSelectionType, DateTime? selectedStartDate, DateTime? selectedEndDate)
        {
            Minimum = minimum;
            Maximum = maximum;
            DateSelectionType = dateSelectionType;
            SelectedStartDate = selectedStartDate;
            SelectedEndDate = selectedEndDate;
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        protected CalendarRangeParameter(CalendarRangeParameter calendarRangeParameter)
        {
            Minimum = calendarRangeParameter.Minimum;
            Maximum = calendarRangeParameter.Maximum;
            DateSelectionType = calendarRangeParameter.DateSelectionType;
            SelectedStartDate = calendarRangeParameter.SelectedStartDate;
            SelectedEndDate = calendarRangeParameter.SelectedEndDate;
        }

        /// <summary>
        /// CalendarViewModel copies this into the range observable, which uses it to decide whether
        /// a tapped day replaces the start or the end.
        /// </summary>
        public DateSelectionType DateSelectionType { get; }

        public DateTime Maximum { get; }

        public DateTime Minimum { get; }

        public DateTime? SelectedEndDate { get; }

        public DateTime? SelectedStartDate { get; }
    }
}
