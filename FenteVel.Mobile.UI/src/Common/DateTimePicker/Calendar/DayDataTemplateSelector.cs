/*
 * Maps each calendar item to a cell view by its runtime type: DayNameCellObservable gets
 * DayNameCell and DayCellObservable gets DayCell.
 */
using System;
using FenteVel.Mobile.Common.DateTimePicker.Calendar;
using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Common.DateTimePicker.Calendar
{
    public class DayDataTemplateSelector : DataTemplateSelector
    {
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            return item switch
            {
                DayNameCellObservable dayNameCellObservable => new DataTemplate(typeof(DayNameCell)),
                DayCellObservable dayCellObservable => new DataTemplate(typeof(DayCell)),
                _ => throw new InvalidOperationException("DayNameCellObservable or DayCellObservable expected."),
            };
        }
    }
}
