/*
 * One minute value in the minute carousel, with its title formatted by the shared date-time helper
 * for display.
 */
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.Common.DateTimePicker.TimePicker
{
    public class MinuteCellObservable : CellObservableBase, ITimeElementCellObservable
    {
        public MinuteCellObservable(int minute)
        {
            Minute = minute;
        }

        public int Minute { get; }
        public string TimeElementTitle => DateTimeFormatInfoHelper.ToShortTimeMinute(Minute);
    }
}
