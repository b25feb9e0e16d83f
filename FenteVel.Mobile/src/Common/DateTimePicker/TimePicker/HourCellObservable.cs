/*
 * One hour cell in the carousel. It keeps its index, and on each read its title is formatted
 * through DateTimeFormatInfoHelper.ToShortTimeHour, so the culture's pattern decides the displayed
 * text.
 */
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.NewViewModel;

#nullable enable

namespace FenteVel.Mobile.Common.DateTimePicker.TimePicker
{
    public class HourCellObservable : CellObservableBase, ITimeElementCellObservable
    {
        #region Constructors

        public HourCellObservable(int hour) : base()
        {
            Hour = hour;
        }

        #endregion Constructors

        #region Properties

        public int Hour { get; }

        public string TimeElementTitle => DateTimeFormatInfoHelper.ToShortTimeHour(Hour);

        #endregion Properties
    }
}
