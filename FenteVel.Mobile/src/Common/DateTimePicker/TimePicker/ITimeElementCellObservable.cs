using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.Common.DateTimePicker.TimePicker
{
    /// <summary>
    /// One value of a time wheel (hour, minute or meridiem) with its displayed text.
    /// </summary>
    public interface ITimeElementCellObservable : ICellObservable
    {
        string TimeElementTitle { get; }
    }
}
