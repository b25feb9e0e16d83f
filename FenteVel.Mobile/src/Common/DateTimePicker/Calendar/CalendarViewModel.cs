/*
 * Drives a month-by-month calendar that supports either one selected day or a start-to-end range,
 * chosen by the type of parameter it is initialized with. Initialization builds one month cell per
 * calendar month between the bounds and wires each day tap back into DayTapAsync. It then sets up
 * either SelectedDay or a DateRangeObservable. Range mode is recognized everywhere by
 * SelectedDateRangeObservable being non-null. Day lookups map a date to a month cell by its month
 * offset from the minimum, then search that month's Days by day number, and after a range change
 * every month recomputes its cells' states.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DaldeZo.Library.Mobile.DependencyInjection;
using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.Common.DateTimePicker.Calendar
{
    public class CalendarViewModel : ViewModelBase
    {
        /// <summary>
        /// Date parts of the bounds, set in InitializeAsync; TrySelect and GetDayMonthIndex rely on
        /// them.
        /// </summary>
        private DateTime _maximum;
        private DateTime _minimum;
        private List<MonthCellObservable> _months;
        private DayCellObservable _selectedDay;

        public CalendarViewModel() : base(DaldeZo.Library.Mobile.Command.CommandMode.Enabled,
            DaldeZo.Library.Mobile.Command.CommandMode.Enabled, true)
        {
        }

        public List<MonthCellObservable> Months
        {
            get => _months;
            set => SetProperty(ref _months, value);
        }

        /// <summary>
        /// Non-null only after initializing with a range parameter; its presence switches taps and
        /// SetSelectedDateRange into range mode.
        /// </summary>
        public DateRangeObservable SelectedDateRangeObservable { get; private set; }

        /// <summary>
        /// The ends of the selected range, raised when the range observable changes them.
        /// </summary>
        public DayCellObservable SelectedEndDay => SelectedDateRangeObservable?.SelectedEndDay;

        public DayCellObservable SelectedStartDay => SelectedDateRangeObservable?.SelectedStartDay;

        public DayCellObservable SelectedDay
        {
            get => _selectedDay;
            set => SetProperty(ref _selectedDay, value);
        }

        /// <summary>
        /// Set the selected date range of the calendar
        /// </summary>
        /// <param name="startDateNeedsToBeEnabledToBeSelected">
        /// If true, the start date falls back to the first enabled day from the given day
        /// Otherwise will directly select the same day as the one passed (even if it's disabled)
        /// </param>
        /// <exception cref="InvalidOperationException"></exception>
        public Task SetSelectedDateRange(DateTime? newStartDate, DateTime? newEndDate, bool startDateNeedsToBeEnabledToBeSelected = true)
        {
            // In single mode there is no range to set, so the call throws instead of creating one.
            if (SelectedDateRangeObservable == null)
            {
                throw new InvalidOperationException($"{nameof(CalendarViewModel)} is not configured for date range selection");
            }

            var tasks = new List<Task>(Months.Count);
            // The start snaps forward to the first day at or after the requested day number
            // (enabled only, when required), and the end snaps backward to the last enabled day at
            // or before it. Both are assigned directly, so the end-not-before-start check of
            // DateRangeObservable.TrySelect is not applied.
            SelectedDateRangeObservable.SelectedStartDay = GetClosestDay(newStartDate, true, startDateNeedsToBeEnabledToBeSelected);
            SelectedDateRangeObservable.SelectedEndDay = GetClosestDay(newEndDate, false);
            // Every month recomputes its day states from the new ends, and the returned task
            // completes when all of them have finished.
            tasks.AddRange(Months.Select(month => month.UpdateRangeSelectionAsync(SelectedDateRangeObservable)));
            return Task.WhenAll(tasks);
        }

        protected override Task InitializeAsync(object parameter)
        {
            // A null parameter casts to null and leaves the calendar empty; an object that is not
            // an ICalendarParameter throws InvalidCastException here.
            var calendarParameter = (ICalendarParameter)parameter;
            if (calendarParameter == null)
            {
                return Task.CompletedTask;
            }

            _minimum = calendarParameter.Minimum.Date;
            _maximum = calendarParameter.Maximum.Date;
            var months = new List<MonthCellObservable>();
            // Walks from the first of the minimum's month through the maximum's month inclusive. A
            // minimum in November and a maximum in February of the next year therefore yield four
            // months, at indexes 0 to 3.
            for (var date = new DateTime(_minimum.Year, _minimum.Month, 1);
                 date.Year < _maximum.Year || (date.Year == _maximum.Year && date.Month <= _maximum.Month);
                 date = date.AddMonths(1))
            {
                // Each month receives the calendar parameter plus a tap command bound to
                // DayTapAsync, so all day taps come back to this view model.
                var monthParameter = MonthParameterFactory.Create(calendarParameter, date, DaldeZo.Library.Mobile.Command.CommandFactory.CreateCommand<DayCellObservable>(
                    DayTapAsync, DaldeZo.Library.Mobile.Command.CommandMode.Default, true));
                months.Add(Injector.GetInstance<MonthCellObservable>(new object[] { monthParameter }));
            }

            // Months must be assigned before the switch below, because GetDay looks days up in it.
            Months = months;
            switch (parameter)
            {
                case IDateRangeParameter dateRangeParameter:
                    SelectedDateRangeObservable = new DateRangeObservable()
                    {
                        DateSelectionType = dateRangeParameter.DateSelectionType,
                        SelectedStartDay = GetDay(dateRangeParameter.SelectedStartDate),
                        SelectedEndDay = GetDay(dateRangeParameter.SelectedEndDate)
                    };
                    // The handler relays only the two end-day property names, so the range
                    // observable's other changes stay internal.
                    SelectedDateRangeObservable.PropertyChanged += OnSelectedDateRangePropertyChanged;
                    break;
                case ISingleParameter singleParameter:
                    // GetDay returns null when no date was preselected; otherwise it requires an
                    // exact day-number match.
                    SelectedDay = GetDay(singleParameter.SelectedDateTime);
                    break;
            }
                return Task.CompletedTask;
        }

        private async Task DayTapAsync(DayCellObservable newSelectedDay)
        {
            // Range mode and single mode share one tap command; the presence of the range
            // observable picks the handler.
            if (SelectedDateRangeObservable != null)
            {
                await RangeSelectionAsync(newSelectedDay);
            }
            else
            {
                SimpleSelection(newSelectedDay);
            }
        }

        /// <summary>
        /// Finds a day cell near the given date inside that date's month, clamping the month index
        /// to the last month. With fromStart it takes the first day whose number is at or after the
        /// requested one, otherwise the last at or before it; needsToBeEnabled additionally
        /// requires IsEnabled. Null input gives null, and First or Last throw
        /// InvalidOperationException when no day in the month qualifies.
        /// </summary>
        private DayCellObservable GetClosestDay(DateTime? dayDateTime, bool fromStart, bool needsToBeEnabled = true)
        {
            if (!dayDateTime.HasValue)
            {
                return null;
            }

            var max = Months.Count - 1;
            var monthIndex = GetDayMonthIndex(dayDateTime.Value);
            if (monthIndex > max)
            {
                monthIndex = max;
            }

            if (fromStart)
            {
                return Months[monthIndex].Days.First(dco => needsToBeEnabled
                    ? dco.DayDate.Day >= dayDateTime.Value.Day && dco.IsEnabled
                    : dco.DayDate.Day >= dayDateTime.Value.Day);
            }
            else
            {
                return Months[monthIndex].Days.Last(dco => needsToBeEnabled
                    ? dco.DayDate.Day <= dayDateTime.Value.Day && dco.IsEnabled
                    : dco.DayDate.Day <= dayDateTime.Value.Day);
            }
        }

        /// <summary>
        /// Exact lookup by day number within the date's month, used for the initial selection; it
        /// ignores IsEnabled.
        /// </summary>
        private DayCellObservable GetDay(DateTime? dayDateTime)
        {
            if (!dayDateTime.HasValue)
            {
                return null;
            }

            var monthIndex = GetDayMonthIndex(dayDateTime.Value);
            return Months[monthIndex].Days.First(dco => dco.DayDate.Day == dayDateTime.Value.Day);
        }

        /// <summary>
        /// Months are consecutive from the minimum's month, so the index is the month difference: a
        /// minimum in November and a day in February of the next year give (1 × 12) + 2 − 11 = 3.
        /// </summary>
        private int GetDayMonthIndex(DateTime dayDateTime)
        {
            return (dayDateTime.Year - _minimum.Year) * 12 + dayDateTime.Month - _minimum.Month;
        }
        private void OnSelectedDateRangePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName is nameof(DateRangeObservable.SelectedStartDay) or nameof(DateRangeObservable.SelectedEndDay))
            {
                OnPropertyChanged(e.PropertyName);
            }
        }

        private Task RangeSelectionAsync(DayCellObservable newSelectedDay)
        {
            // When TrySelect refuses the day no month is refreshed, and WhenAll on the empty list
            // completes at once.
            var tasks = new List<Task>(Months.Count);
            if (TrySelect(newSelectedDay))
            {
                tasks.AddRange(Months.Select(month => month.UpdateRangeSelectionAsync(SelectedDateRangeObservable)));
            }

            return Task.WhenAll(tasks);
        }


        private void SimpleSelection(DayCellObservable newSelectedDay)
        {
            if (TrySelect(newSelectedDay))
            {
                // SimpleSelect writes the new cell straight into _selectedDay through ref,
                // bypassing SetProperty, so the change notification has to be raised by hand.
                newSelectedDay.SimpleSelect(ref _selectedDay);
                OnPropertyChanged(nameof(SelectedDay));
            }
        }

        /// <summary>
        /// Rejects days outside the date bounds first. In single mode any day inside them is
        /// accepted; in range mode the range observable decides, and when it accepts it has already
        /// updated its start or end.
        /// </summary>
        private bool TrySelect(DayCellObservable newSelectedDay)
        {
            if (_minimum > newSelectedDay.DayDate || newSelectedDay.DayDate > _maximum)
            {
                return false;
            }

            return SelectedDateRangeObservable == null ||
                   SelectedDateRangeObservable.TrySelect(newSelectedDay);
        }
    }
}
