/*
 * A two-cell carousel holding the current culture's AM designator, then its PM designator. Looping
 * is turned off, and a time selects AM below hour 12 and PM from hour 12 on.
 */
using DaldeZo.Library.Mobile.DependencyInjection;
using System;
using System.Globalization;

#nullable enable

namespace FenteVel.Mobile.Common.DateTimePicker.TimePicker
{
    public class MeridiemDesignatorCarouselViewModel : TimeElementCarouselViewModel
    {
        #region Constructors

        public MeridiemDesignatorCarouselViewModel() : base()
        {
            TimeElements = new ITimeElementCellObservable[]
            {
                Injector.GetInstance<MeridiemDesignatorCellObservable>(DateTimeFormatInfo.CurrentInfo.AMDesignator),
                Injector.GetInstance<MeridiemDesignatorCellObservable>(DateTimeFormatInfo.CurrentInfo.PMDesignator)
            };

            // Disabling the loop stops the two entries from wrapping around from PM back to AM.
            Loop = false;
        }

        #endregion Constructors

        #region Methods

        protected override ITimeElementCellObservable GetSelectedTimeElementCell(TimeSpan time)
        {
            // For example, 11:59 selects index 0 (AM) and 12:00 selects index 1 (PM).
            return TimeElements[time.Hours < 12 ? 0 : 1];
        }

        #endregion Methods
    }
}
