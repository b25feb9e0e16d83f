using System;

namespace DaldeZo.Library.Mobile.Helpers
{
	public static class DateTimeExtensions
	{
		/// <summary>
		/// The same time of day on the day of <paramref name="date"/>.
		/// </summary>
		public static DateTime ChangeDate(this DateTime dateTime, DateTime date) => date.Date + dateTime.TimeOfDay;

		public static DateTime? ChangeDate(this DateTime? dateTime, DateTime date) => dateTime?.ChangeDate(date);

		/// <summary>
		/// The same day at <paramref name="time"/>.
		/// </summary>
		public static DateTime ChangeTime(this DateTime dateTime, TimeSpan time) => dateTime.Date + time;

		public static DateTime? ChangeTime(this DateTime? dateTime, TimeSpan time) => dateTime?.ChangeTime(time);

		/// <summary>
		/// Brings <paramref name="dateTime"/> within <paramref name="min"/> and <paramref name="max"/>,
		/// on a multiple of <paramref name="step"/> when one lies there; e.g. 10:07 within 9:00 and
		/// 18:00 in steps of 5 minutes gives 10:05.
		/// </summary>
		public static DateTime Clamp(this DateTime dateTime, DateTime min, DateTime max, TimeSpan step)
		{
			var clamped = dateTime < min ? min : dateTime > max ? max : dateTime;
			var onStep = new DateTime(clamped.Ticks - clamped.Ticks % step.Ticks, clamped.Kind);
			if (onStep < min)
				onStep += step;

			return onStep > max ? max : onStep;
		}

		public static bool IsFirstDayOfMonth(this DateTime dateTime) => dateTime.Day == 1;

		public static bool IsLastDayOfMonth(this DateTime dateTime) => dateTime.Day == DateTime.DaysInMonth(dateTime.Year, dateTime.Month);

		public static bool IsSameDay(this DateTime dateTime, DateTime other) => dateTime.Date == other.Date;

		/// <summary>
		/// The first multiple of <paramref name="minutes"/> minutes at or after
		/// <paramref name="dateTime"/>, seconds dropped; e.g. 10:01:30 gives 10:05.
		/// </summary>
		public static DateTime RoundUp(this DateTime dateTime, int minutes = 5)
		{
			var step = TimeSpan.FromMinutes(minutes).Ticks;
			var remainder = dateTime.Ticks % step;
			return remainder == 0 ? dateTime : new DateTime(dateTime.Ticks - remainder + step, dateTime.Kind);
		}

		/// <summary>
		/// The same duration with its hours part set to <paramref name="hours"/>.
		/// </summary>
		public static TimeSpan ChangeHours(this TimeSpan timeSpan, int hours) => new TimeSpan(timeSpan.Days, hours, timeSpan.Minutes, timeSpan.Seconds);

		/// <summary>
		/// The same duration with its minutes part set to <paramref name="minutes"/>.
		/// </summary>
		public static TimeSpan ChangeMinutes(this TimeSpan timeSpan, int minutes) => new TimeSpan(timeSpan.Days, timeSpan.Hours, minutes, timeSpan.Seconds);
	}
}
