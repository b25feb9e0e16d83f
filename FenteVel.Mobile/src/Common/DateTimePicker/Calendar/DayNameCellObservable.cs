/*
 * Produces the abbreviated weekday name for a header column, where column 0 is the current UI
 * culture's first day of the week.
 */
using System;
using System.Globalization;
using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.Common.DateTimePicker.Calendar
{
    public class DayNameCellObservable : CellObservableBase
    {
        public DayNameCellObservable(int dayIndex)
        {
            var dayOfWeek = GetDayOfWeekFromDayIndex(dayIndex);
            DayName = CultureInfo.CurrentUICulture.DateTimeFormat.AbbreviatedDayNames[dayOfWeek];
        }

        public string DayName { get; }

        private static int GetDayOfWeekFromDayIndex(int dayOfWeek)
        {
            // AbbreviatedDayNames starts at Sunday, so the index is shifted by the first weekday
            // and wrapped by seven: with Monday first, column 6 gives (1 + 6) % 7 = 0, Sunday.
            return ((int)CultureInfo.CurrentUICulture.DateTimeFormat.FirstDayOfWeek + dayOfWeek) % Enum.GetValues(typeof(DayOfWeek)).Length;
        }
    }
}
