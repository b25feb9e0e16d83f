using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.Common.DateTimePicker.Calendar
{
    /// <summary>
    /// One month of the calendar. DayElements is the grid shown by the view, [column, row]: row 0
    /// is left to the month title, row 1 holds the day names and the next rows the weeks, each day
    /// in the column of its weekday.
    /// </summary>
    public class MonthCellObservable : CellObservableBase
    {
        private const int DaysInWeek = 7;
        private const int FirstWeekRow = 2;

        public MonthCellObservable(MonthParameter monthParameter)
        {
            var monthDate = monthParameter.MonthDate;
            var monthTitle = monthDate.ToString("MMMM yyyy", CultureInfo.CurrentUICulture);
            MonthTitle = monthTitle.Length > 0 ? char.ToUpper(monthTitle[0], CultureInfo.CurrentUICulture) + monthTitle[1..] : monthTitle;

            Days = Enumerable.Range(1, DateTime.DaysInMonth(monthDate.Year, monthDate.Month))
                .Select(day => new DayCellObservable(DayParameterFactory.Create(monthParameter.CalendarParameter, new DateTime(monthDate.Year, monthDate.Month, day)))
                {
                    TapCommand = monthParameter.DayTapCommand
                })
                .ToList();

            // The column of the first day is its distance from the culture's first day of the week,
            // the one DayCellObservable.IsFirstInRow uses.
            var firstColumn = ((int)monthDate.DayOfWeek - (int)DateTimeFormatInfo.CurrentInfo.FirstDayOfWeek + DaysInWeek) % DaysInWeek;
            var weeksCount = (firstColumn + Days.Count + DaysInWeek - 1) / DaysInWeek;

            DayElements = new object[DaysInWeek, FirstWeekRow + weeksCount];

            for (var column = 0; column < DaysInWeek; column++)
            {
                DayElements[column, FirstWeekRow - 1] = new DayNameCellObservable(column);
            }

            for (var index = 0; index < Days.Count; index++)
            {
                var position = firstColumn + index;
                DayElements[position % DaysInWeek, FirstWeekRow + position / DaysInWeek] = Days[index];
            }
        }

        public object[,] DayElements { get; }

        public List<DayCellObservable> Days { get; }

        public string MonthTitle { get; }

        public Task UpdateRangeSelectionAsync(IDateRangeParameter dateRangeParameter)
        {
            return Task.WhenAll(Days.Select(day => day.UpdateRangeSelectionAsync(dateRangeParameter)));
        }
    }
}
