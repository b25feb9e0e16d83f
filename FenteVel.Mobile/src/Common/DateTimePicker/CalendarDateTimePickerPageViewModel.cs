/*
 * Combines a calendar and a time picker into one nullable date-time that this page returns when it
 * closes. The constructor registers both children as sub view models. Initialization casts the
 * navigation parameter to CalendarSingleParameter: it starts each child with its part of that
 * parameter and seeds the held value. After that, property changes from the children replace only
 * the date part or only the time part of the value. Validation pops the page with that value, and
 * back pops it with null.
 */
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

namespace FenteVel.Mobile.Common.DateTimePicker
{
    public class CalendarDateTimePickerPageViewModel : PageViewModelBase
    {
        /// <summary>
        /// Holds the merged result. It starts as the parameter's SelectedDateTime, and only the two
        /// property-change branches below modify it.
        /// </summary>
        private DateTime? _selectedDateTime;

        public CalendarDateTimePickerPageViewModel(INavigationViewService navigationViewService, CalendarViewModel calendarViewModel, TimePickerViewModel timePickerViewModel) : base()
        {
            NavigationViewService = navigationViewService;

            CalendarViewModel = AddSubViewModel(calendarViewModel);
            TimePickerViewModel = AddSubViewModel(timePickerViewModel);

            // Popping with null gives the caller no date, so it can tell a cancel apart from a
            // validated selection.
            BackCommand = CommandFactory.CreateCommand(() => NavigationViewService.PopAnyAsync(null!)!);

            ValidateCommand = CommandFactory.CreateCommand(ValidateAsync, CommandMode.Exclusive);
        }

        public CalendarViewModel CalendarViewModel { get; }

        public bool IsValidatingDates { get; protected set; }

        public double Progression { get; protected set; }

        public TimePickerViewModel TimePickerViewModel { get; }

        public ICommand ValidateCommand { get; }

        protected INavigationViewService NavigationViewService { get; }

        protected virtual Task ValidateAsync()
        {
            // The null-forgiving operator only silences the compiler, so a null selection is still
            // returned as the page result.
            return NavigationViewService.PopAnyAsync(_selectedDateTime!);
        }

        protected override Task InitializeFinalizationAsync(object parameter)
        {
            var calendarSingleParameter = (CalendarSingleParameter)parameter;
            _selectedDateTime = calendarSingleParameter.SelectedDateTime;

            return Task.CompletedTask;
        }

        protected override async Task InitializeSubViewModelAsync(IViewModel subViewModel, object parameter)
        {
            var calendarSingleParameter = (CalendarSingleParameter)parameter;
            if (ReferenceEquals(subViewModel, CalendarViewModel))
            {
                // The calendar receives the whole parameter, while the time picker below receives
                // only the nullable SelectedDateTime.
                await CalendarViewModel.StartCommand!.ExecuteIfPossibleAsync(calendarSingleParameter);
            }
            else if (ReferenceEquals(subViewModel, TimePickerViewModel))
            {
                await TimePickerViewModel.StartCommand!.ExecuteIfPossibleAsync(calendarSingleParameter.SelectedDateTime);
            }
            else
            {
                await base.InitializeSubViewModelAsync(subViewModel, parameter);
            }
        }

        protected override void OnSubViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only the property name is checked, not the sender, so any sub view model that raises
            // SelectedDay or SelectedTime enters these branches.
            switch (e.PropertyName)
            {
                case nameof(CalendarViewModel.SelectedDay):
                    _selectedDateTime = _selectedDateTime.ChangeDate(CalendarViewModel.SelectedDay.DayDate);
                    break;

                case nameof(TimePickerViewModel.SelectedTime):
                    _selectedDateTime = _selectedDateTime.ChangeTime(TimePickerViewModel.SelectedTime);
                    break;

                default:
                    break;
            }
        }
    }
}
