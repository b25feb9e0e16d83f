/*
 * Offers the minutes of an hour in five-minute steps, 60 / 5 = 12 cells holding 0, 5 and so on up
 * to 55, and maps a time to the cell at or below its minutes.
 */
using System;
using DaldeZo.Library.Mobile.DependencyInjection;

namespace FenteVel.Mobile.Common.DateTimePicker.TimePicker
{
    public class MinuteCarouselViewModel : TimeElementCarouselViewModel<MinuteCellObservable>
    {
        public MinuteCarouselViewModel()
        {
            var timeElements = new ITimeElementCellObservable[MinutesHelper.MinutesCount / MinutesHelper.MinutesStep];
            for (var i = 0; i < timeElements.Length; i++)
            {
                timeElements[i] = Injector.GetInstance<MinuteCellObservable>(new object[] { i * MinutesHelper.MinutesStep });
            }

            TimeElements = timeElements;
        }

        protected override ITimeElementCellObservable GetSelectedTimeElementCell(TimeSpan time)
        {
            // Integer division rounds down, so a time at 37 minutes selects index 7, the 35 cell.
            return TimeElements[time.Minutes / MinutesHelper.MinutesStep];
        }
    }
}
