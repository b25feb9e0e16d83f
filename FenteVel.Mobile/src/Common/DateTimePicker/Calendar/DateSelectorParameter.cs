/*
 * Holds a title and an optional date; nothing here validates or changes either value.
 */
using System;

namespace FenteVel.Mobile.Common.DateTimePicker.Calendar
{
    public class DateSelectorParameter
    {
        public DateSelectorParameter(string title, DateTime? dateTime = null)
        {
            Title = title;
            DateTime = dateTime;
        }

        public DateTime? DateTime { get; }
        public string Title { get; }
    }
}
