/*
 * Carries the bounds and the optional initial value for the date-time picker pages. A null
 * SelectedDateTime leaves the page value at its default and reaches the time picker unchanged.
 */
using System;

#nullable enable

namespace FenteVel.Mobile.Common.DateTimePicker
{
    public class DateTimePickerParameter : ISingleParameter
    {
        public DateTimePickerParameter(DateTime minimumDate, DateTime maximumDate, DateTime? selectedDateTime)
        {
            MinimumDate = minimumDate;
            MaximumDate = maximumDate;
            SelectedDateTime = selectedDateTime;
        }

        public DateTime MaximumDate { get; }

        public DateTime MinimumDate { get; }

        public DateTime? SelectedDateTime { get; }
    }
}
