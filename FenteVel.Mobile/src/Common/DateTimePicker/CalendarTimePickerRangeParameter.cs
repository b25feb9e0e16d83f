/*
 * Extends the calendar range parameter with a flag for whether the start side may be picked. The
 * flag defaults to true, and when it is false the range picker page disables the start button and
 * opens on the end side.
 */
using FenteVel.Mobile.Common.DateTimePicker.Calendar;
using System;

#nullable enable

namespace FenteVel.Mobile.Common.DateTimePicker
{
    public class CalendarTimePickerRangeParameter : CalendarRangeParameter
    {
        public CalendarTimePickerRangeParameter(DateTime minimum, DateTime maximum, DateSelectionType dateSelectionType, DateTime selectedStartDate, DateTime selectedEndDate, bool isStartDateSelectionEnabled = true) : base(minimum, maximum, dateSelectionType, selectedStartDate, selectedEndDate)
        {
            IsStartDateSelectionEnabled = isStartDateSelectionEnabled;
        }

        public bool IsStartDateSelectionEnabled { get; }
    }
}
