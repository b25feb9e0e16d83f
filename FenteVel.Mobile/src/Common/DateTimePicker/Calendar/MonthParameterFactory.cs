using System;
using System.Windows.Input;

namespace FenteVel.Mobile.Common.DateTimePicker.Calendar
{
    /// <summary>
    /// Builds the parameter of one month cell of a calendar.
    /// </summary>
    public static class MonthParameterFactory
    {
        public static MonthParameter Create(ICalendarParameter calendarParameter, DateTime monthDate, ICommand dayTapCommand)
        {
            return new MonthParameter(calendarParameter, new DateTime(monthDate.Year, monthDate.Month, 1), dayTapCommand);
        }
    }

    /// <summary>
    /// The calendar settings, the first day of the month and the command run when a day is tapped.
    /// </summary>
    public class MonthParameter
    {
        public MonthParameter(ICalendarParameter calendarParameter, DateTime monthDate, ICommand dayTapCommand)
        {
            CalendarParameter = calendarParameter;
            MonthDate = monthDate;
            DayTapCommand = dayTapCommand;
        }

        public ICalendarParameter CalendarParameter { get; }

        public ICommand DayTapCommand { get; }

        public DateTime MonthDate { get; }
    }
}
