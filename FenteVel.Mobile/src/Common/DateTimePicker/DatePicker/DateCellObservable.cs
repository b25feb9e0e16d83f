/*
 * Wraps one date for the date picker and shows it with the current culture's long date pattern.
 */
using System;
using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.Common.DateTimePicker.DatePicker
{
    public class DateCellObservable : CellObservableBase
    {
        public DateCellObservable(DateTime dateTime)
        {
            Date = dateTime;
        }

        public DateTime Date { get; }

        public string DateTitle => Date.ToString("D");
    }
}
