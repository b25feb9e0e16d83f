/*
 * Picks a start and an end date-time. A calendar chooses the days, one shared time picker sets the
 * time, and two button view models hold and display the start and end values. The
 * DateSelectionType stored on the calendar's range observable decides which button is highlighted
 * and which value the time picker edits. Tapping either button changes that type through
 * SetDateSelectionType. Initialization starts the calendar with a range parameter, gives each
 * button its label and initial date, and then applies the starting selection type. Later child
 * property changes update the buttons, and validation pops the page with both values.
 */
using FenteVel.Mobile.i18n;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.Mobile.Common.DateTimePicker.Calendar;
using FenteVel.Mobile.Common.DateTimePicker.TimePicker;

#nullable enable

namespace FenteVel.Mobile.Common.DateTimePicker
{
    public class CalendarDateTimeRangePickerPageViewModel : PageViewModelBase
    {
        public CalendarDateTimeRangePickerPageViewModel(INavigationViewService navigationViewService, DateTimePickerButtonViewModel startTimePickerButtonViewModel, DateTimePickerButtonViewModel endTimePickerButtonViewModel, CalendarViewModel calendarViewModel, TimePickerViewModel timePickerViewModel) : base()
        {
            NavigationViewService = navigationViewService;

            StartTimePickerButtonViewModel = AddSubViewModel(startTimePickerButtonViewModel);
            EndTimePickerButtonViewModel = AddSubViewModel(endTimePickerButtonViewModel);
            CalendarViewModel = AddSubViewModel(calendarViewModel);
            TimePickerViewModel = AddSubViewModel(timePickerViewModel);

            BackCommand = CommandFactory.CreateCommand(() => NavigationViewService.PopAnyAsync(null!)!);

            // Both buttons share one command, so the DateSelectionType argument passed when it
            // executes picks the side, not the button that was tapped.
            StartTimePickerButtonViewModel.Command = EndTimePickerButtonViewModel.Command = CommandFactory.CreateCommand<DateSelectionType>(SetDateSelectionType);
            ValidateCommand = CommandFactory.CreateCommand(ValidateAsync, CommandMode.Exclusive);
        }

        public CalendarViewModel CalendarViewModel { get; }
        public DateTimePickerButtonViewModel EndTimePickerButtonViewModel { get; }
        public double Progression { get; protected set; }
        public DateTimePickerButtonViewModel StartTimePickerButtonViewModel { get; }
        public TimePickerViewModel TimePickerViewModel { get; }
        public ICommand ValidateCommand { get; }

        protected INavigationViewService NavigationViewService { get; }

        /// <summary>
        /// Resolves the button the time picker currently edits. It is null for any other selection
        /// type, and time changes are then ignored.
        /// </summary>
        protected DateTimePickerButtonViewModel? SelectedTimePickerButtonViewModel => CalendarViewModel.SelectedDateRangeObservable.DateSelectionType switch
        {
            DateSelectionType.Start => StartTimePickerButtonViewModel,
            DateSelectionType.End => EndTimePickerButtonViewModel,
            _ => null,
        };

        protected virtual Task ValidateAsync()
        {
            // Returns a tuple of two nullable values, either of which may be null if that side was
            // never set.
            return NavigationViewService.PopAnyAsync((StartTimePickerButtonViewModel.DateTime, EndTimePickerButtonViewModel.DateTime));
        }

        protected override Task InitializeFinalizationAsync(object parameter)
        {
            var calendarTimePickerRangeParameter = (CalendarTimePickerRangeParameter)parameter;
            // When start selection is disabled, End is forced whatever type was requested, so the
            // time picker opens on the end time.
            StartTimePickerButtonViewModel.IsSelectionEnabled = calendarTimePickerRangeParameter.IsStartDateSelectionEnabled;
            SetDateSelectionType(!calendarTimePickerRangeParameter.IsStartDateSelectionEnabled ? DateSelectionType.End : calendarTimePickerRangeParameter.DateSelectionType);

            return Task.CompletedTask;
        }

        protected override async Task InitializeSubViewModelAsync(IViewModel subViewModel, object parameter)
        {
            var calendarTimePickerRangeParameter = (CalendarTimePickerRangeParameter)parameter;
            if (ReferenceEquals(subViewModel, CalendarViewModel))
            {
                // The calendar receives a plain CalendarRangeParameter that copies every field
                // except IsStartDateSelectionEnabled.
                await CalendarViewModel.StartCommand!.ExecuteIfPossibleAsync(new CalendarRangeParameter(calendarTimePickerRangeParameter.Minimum, calendarTimePickerRangeParameter.Maximum, calendarTimePickerRangeParameter.DateSelectionType, calendarTimePickerRangeParameter.SelectedStartDate, calendarTimePickerRangeParameter.SelectedEndDate));
            }
            else if (ReferenceEquals(subViewModel, StartTimePickerButtonViewModel))
            {
                await StartTimePickerButtonViewModel.StartCommand!.ExecuteIfPossibleAsync(new DateSelectorParameter(AppResources.Calendar_From, calendarTimePickerRangeParameter.SelectedStartDate));
            }
            else if (ReferenceEquals(subViewModel, EndTimePickerButtonViewModel))
            {
                await EndTimePickerButtonViewModel.StartCommand!.ExecuteIfPossibleAsync(new DateSelectorParameter(AppResources.Calendar_Until, calendarTimePickerRangeParameter.SelectedEndDate));
            }
            else
            {
                await base.InitializeSubViewModelAsync(subViewModel, parameter);
            }
        }

        /// <summary>
        /// The type is written to the calendar observable first because
        /// SelectedTimePickerButtonViewModel reads it back. If the chosen side has no value,
        /// GetValueOrDefault passes default(DateTime) to the time picker.
        /// </summary>
        private void SetDateSelectionType(DateSelectionType dateSelectionType)
        {
            CalendarViewModel.SelectedDateRangeObservable.DateSelectionType = dateSelectionType;
            switch (dateSelectionType)
            {
                case DateSelectionType.Start:
                    StartTimePickerButtonViewModel.ViewState = SelectionType.Selected;
                    EndTimePickerButtonViewModel.ViewState = SelectionType.Unselected;
                    TimePickerViewModel.ChangeTime(StartTimePickerButtonViewModel.DateTime.GetValueOrDefault());
                    break;

                case DateSelectionType.End:
                    StartTimePickerButtonViewModel.ViewState = SelectionType.Unselected;
                    EndTimePickerButtonViewModel.ViewState = SelectionType.Selected;
                    TimePickerViewModel.ChangeTime(EndTimePickerButtonViewModel.DateTime.GetValueOrDefault());
                    break;

                // Any other type still reaches the calendar, but button states and the picker time
                // are left unchanged.
                default:
                    break;
            }
        }

        protected override void OnSubViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(CalendarViewModel.SelectedStartDay):
                    // Keeps the period when the start day moves. For example, start 10 Mar 09:00
                    // and end 12 Mar 17:30 give a span of 2 days 8:30. Picking 15 Mar with the
                    // picker at 09:00 yields 15 Mar 09:00 to 17 Mar 17:30. The span must be
                    // measured before the start button changes.
                    if (CalendarViewModel.SelectedDateRangeObservable.IsRangeSelected && StartTimePickerButtonViewModel.DateTime.HasValue && EndTimePickerButtonViewModel.DateTime.HasValue) // Keeping period when changed date
                    {
                        var timeSpan = EndTimePickerButtonViewModel.DateTime.Value - StartTimePickerButtonViewModel.DateTime.Value;

                        StartTimePickerButtonViewModel.ChangeDate(CalendarViewModel.SelectedDateRangeObservable.SelectedStartDay!.DayDate);
                        StartTimePickerButtonViewModel.ChangeTime(TimePickerViewModel.SelectedTime);

                        var finalStart = CalendarViewModel.SelectedDateRangeObservable.SelectedStartDay!.DayDate.ChangeTime(TimePickerViewModel.SelectedTime);
                        var finalEnd = finalStart + timeSpan;

                        // Resetting the calendar range comes before the end button update, because
                        // the end date is then read back from the calendar's SelectedEndDay rather
                        // than from finalEnd.
                        CalendarViewModel.SetSelectedDateRange(finalStart, finalEnd);
                        EndTimePickerButtonViewModel.ChangeDate(CalendarViewModel.SelectedDateRangeObservable.SelectedEndDay!.DayDate);
                        EndTimePickerButtonViewModel.ChangeTime(finalEnd.TimeOfDay);
                    }
                    else
                    {
                        // Without a complete range or both values, only the start moves and the
                        // end keeps whatever it held.
                        StartTimePickerButtonViewModel.ChangeDate(CalendarViewModel.SelectedDateRangeObservable.SelectedStartDay!.DayDate);
                        StartTimePickerButtonViewModel.ChangeTime(TimePickerViewModel.SelectedTime);
                    }

                    break;
                case nameof(CalendarViewModel.SelectedEndDay):
                    EndTimePickerButtonViewModel.ChangeDate(CalendarViewModel.SelectedDateRangeObservable.SelectedEndDay!.DayDate);
                    // The end takes whatever time the shared picker currently shows.
                    EndTimePickerButtonViewModel.ChangeTime(TimePickerViewModel.SelectedTime);

                    break;

                case nameof(TimePickerViewModel.SelectedTime):
                    // Only the button matching the current selection type receives the new time.
                    SelectedTimePickerButtonViewModel?.ChangeTime(TimePickerViewModel.SelectedTime);

                    break;

                default:
                    break;
            }
        }
    }
}
