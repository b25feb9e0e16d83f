/*
 * Registers every picker view model and cell observable as transient, so each resolution yields a
 * fresh instance. This matters because the range page takes two DateTimePickerButtonViewModel
 * instances for start and end. The carousels also resolve one cell per entry with their own
 * constructor argument, so a shared instance would merge those cells.
 */
using FenteVel.Mobile.Common.DateTimePicker.Calendar;
using FenteVel.Mobile.Common.DateTimePicker.DatePicker;
using FenteVel.Mobile.Common.DateTimePicker.TimePicker;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Module;

#nullable enable

namespace FenteVel.Mobile.Common.DateTimePicker
{
    public class DateTimePickerModule : ModuleBase
    {
        public DateTimePickerModule() : base()
        {
            DependencyDefinitions.AddTransient<CalendarViewModel>();
            DependencyDefinitions.AddTransient<DateCellObservable>();
            DependencyDefinitions.AddTransient<DatePickerViewModel>();
            // Transient keeps the start and end buttons independent of each other.
            DependencyDefinitions.AddTransient<DateTimePickerButtonViewModel>();
            DependencyDefinitions.AddTransient<DayCellObservable>();
            DependencyDefinitions.AddTransient<DayNameCellObservable>();
            DependencyDefinitions.AddTransient<HourCarouselViewModel>();
            DependencyDefinitions.AddTransient<HourCellObservable>();
            DependencyDefinitions.AddTransient<MeridiemDesignatorCarouselViewModel>();
            DependencyDefinitions.AddTransient<MeridiemDesignatorCellObservable>();
            DependencyDefinitions.AddTransient<MinuteCarouselViewModel>();
            DependencyDefinitions.AddTransient<MinuteCellObservable>();
            DependencyDefinitions.AddTransient<MonthCellObservable>();
            DependencyDefinitions.AddTransient<TimePickerViewModel>();
        }
    }
}
