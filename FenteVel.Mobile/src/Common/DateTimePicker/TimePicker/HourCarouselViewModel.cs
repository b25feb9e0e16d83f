/*
 * Builds an hour carousel with one HourCellObservable per hour in the current short time pattern,
 * each created with its index from zero. A time maps to a cell by its hour modulo that count.
 */
using FenteVel.Mobile.Common.DateTimePicker.DatePicker;
using DaldeZo.Library.Mobile.DependencyInjection;
using DaldeZo.Library.Mobile.Helpers;
using System;

#nullable enable

namespace FenteVel.Mobile.Common.DateTimePicker.TimePicker
{
    public class HourCarouselViewModel : TimeElementCarouselViewModel<HourCellObservable>
    {
        #region Constructors

        public HourCarouselViewModel() : base()
        {
            var timeElements = new ITimeElementCellObservable[DateTimeFormatInfoHelper.ShortTimePatternHoursCount];
            for (var i = 0; i < timeElements.Length; i++)
            {
                timeElements[i] = Injector.GetInstance<HourCellObservable>(i);
            }

            TimeElements = timeElements;
        }

        #endregion Constructors

        #region Methods

        protected override ITimeElementCellObservable GetSelectedTimeElementCell(TimeSpan time)
        {
            // The modulo folds 24-hour times onto the cells: with 12 cells, 15:00 gives 15 % 12 =
            // 3, and with 24 cells it gives 15.
            return TimeElements[time.Hours % TimeElements.Length];
        }

        #endregion Methods
    }
}
