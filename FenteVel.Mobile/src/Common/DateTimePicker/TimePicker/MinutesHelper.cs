/*
 * Fixes the minute carousel's grid: 60 minutes split into five-minute steps.
 */
using System;

namespace FenteVel.Mobile.Common.DateTimePicker.TimePicker
{
    public class MinutesHelper
    {
        public const int MinutesCount = 60;
        public const int MinutesStep = 5;
        public static TimeSpan TimeSpanStep => new TimeSpan(0, MinutesStep, 0);
    }
}
