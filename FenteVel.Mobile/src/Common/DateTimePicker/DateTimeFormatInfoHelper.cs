using System;
using System.Globalization;

namespace FenteVel.Mobile.Common.DateTimePicker
{
    /// <summary>
    /// Reads the current culture's calendar and short time pattern for the pickers: the last day
    /// of the week, 12 or 24-hour clock, and how hours and minutes are written.
    /// </summary>
    public static class DateTimeFormatInfoHelper
    {
        private const int DaysInWeek = 7;

        /// <summary>
        /// The short time pattern has no AM/PM designator ("t").
        /// </summary>
        public static bool Is24HoursFormat => !DateTimeFormatInfo.CurrentInfo.ShortTimePattern.Contains('t');

        /// <summary>
        /// The day before the culture's first day of the week.
        /// </summary>
        public static DayOfWeek LastDayOfWeek => (DayOfWeek)(((int)DateTimeFormatInfo.CurrentInfo.FirstDayOfWeek + DaysInWeek - 1) % DaysInWeek);

        /// <summary>
        /// The number of cells of an hour wheel: 24, or 12 with an AM/PM wheel.
        /// </summary>
        public static int ShortTimePatternHoursCount => Is24HoursFormat ? 24 : 12;

        /// <summary>
        /// An hour of the wheel back to a 24-hour value: the PM designator adds 12 hours.
        /// </summary>
        public static int To24Hour(int hour, string meridiemDesignator)
        {
            return meridiemDesignator != null && meridiemDesignator == DateTimeFormatInfo.CurrentInfo.PMDesignator
                ? hour % 12 + 12
                : hour;
        }

        /// <summary>
        /// An hour written as the short time pattern does: with or without a leading zero, and 0
        /// shown as 12 on a 12-hour clock.
        /// </summary>
        public static string ToShortTimeHour(int hour)
        {
            var pattern = DateTimeFormatInfo.CurrentInfo.ShortTimePattern;
            var displayedHour = Is24HoursFormat ? hour : (hour % 12 == 0 ? 12 : hour % 12);
            var hasLeadingZero = pattern.Contains(Is24HoursFormat ? "HH" : "hh");

            return displayedHour.ToString(hasLeadingZero ? "00" : "0", CultureInfo.CurrentCulture);
        }

        public static string ToShortTimeMinute(int minute)
        {
            return minute.ToString("00", CultureInfo.CurrentCulture);
        }
    }
}
