/*
 * Drives a modal page where the user picks the start date and time for a carpool search. A
 * calendar, a time picker and a date button sub view model are kept in sync: changes in the
 * calendar or time picker are pushed into the button's combined date and time. Each sub view model
 * is started from the same CalendarSingleParameter. Validation reads that combined value and, if
 * it is present, writes it to the manager's current create parameter before leaving the modal.
 * With no value it only shows a warning, and the page stays open.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using FenteVel.Mobile.Common.DateTimePicker;
using FenteVel.Mobile.Common.DateTimePicker.Calendar;
using FenteVel.Mobile.Common.DateTimePicker.TimePicker;
using FenteVel.Mobile.Control.Page;
using FenteVel.Mobile.Features.Carpooling.Resources;
using FenteVel.Mobile.Managers;
using FenteVel.Mobile.i18n;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;

namespace FenteVel.Mobile.Features.Carpooling.CarpoolSearch
{
    public class CarpoolSearchCalendarTimePickerPageViewModel : CalendarDateTimePickerPageViewModel
    {
        private readonly IDialogViewService _dialogViewService;
        private readonly INewCarpoolBookingManager _newCarpoolBookingManager;
        private bool _isValidatingDates;

        public CarpoolSearchCalendarTimePickerPageViewModel(INewCarpoolBookingManager newCarpoolBookingManager,
            IDialogViewService dialogViewService, INavigationViewService navigationViewService,
            CalendarViewModel calendarViewModel, DateTimePickerButtonViewModel dateTimePickerButtonViewModel,
            TimePickerViewModel timePickerViewModel)
            : base(navigationViewService, calendarViewModel, timePickerViewModel)
        {
            _newCarpoolBookingManager = newCarpoolBookingManager;
            _dialogViewService = dialogViewService;

            // Registered as a sub view model so it is initialized through
            // InitializeSubViewModelAsync along with the calendar and the time picker.
            SelectedDateViewModel = AddSubViewModel(dateTimePickerButtonViewModel);
            Title = CarpoolResources.ToCarpool;
            Progression = 0.5;

            // Closing pops the page without validating, so the manager's start date is left as it
            // was.
            CloseCommand = CommandFactory.CreateCommand(() => NavigationViewService.PopAnyAsync(), CommandMode.Asynchronous);
        }

        public DateTimePickerButtonViewModel SelectedDateViewModel { get; }

        protected override Task InitializeFinalizationAsync(object parameter)
        {
            // The navigation parameter must be a CalendarSingleParameter; any other type throws an
            // InvalidCastException here.
            var calendarSingleParameter = (CalendarSingleParameter) parameter;

            SelectedDateViewModel.DateTime = calendarSingleParameter.SelectedDateTime;

            return Task.CompletedTask;
        }

        protected override async Task InitializeSubViewModelAsync(IViewModel subViewModel, object parameter)
        {
            var calendarSingleParameter = (CalendarSingleParameter) parameter;

            if (subViewModel == CalendarViewModel)
                await CalendarViewModel.StartCommand.ExecuteIfPossibleAsync(parameter);
            else if (subViewModel == SelectedDateViewModel)
                await SelectedDateViewModel.StartCommand.ExecuteIfPossibleAsync(
                    new DateSelectorParameter(AppResources.Calendar_From, calendarSingleParameter.SelectedDateTime));
            else if (subViewModel == TimePickerViewModel)
            {
                await TimePickerViewModel.StartCommand.ExecuteIfPossibleAsync(calendarSingleParameter.SelectedDateTime);
                // A null selected date becomes default(DateTime), whose time of day is midnight,
                // so the picker still receives a time.
                TimePickerViewModel.ChangeTime(calendarSingleParameter.SelectedDateTime ?? default);
            }
            else
                await base.InitializeSubViewModelAsync(subViewModel, parameter);
        }

        protected override async Task ValidateAsync()
        {
            try
            {
                // The flag stays true for the whole validation, including the warning popup or the
                // navigation, and the finally block resets it even when validation throws.
                IsValidatingDates = true;
                await ValidateCoreAsync();
            }
            finally
            {
                IsValidatingDates = false;
            }
        }

        private async Task ValidateCoreAsync()
        {
            var selectedDateTime = SelectedDateViewModel?.DateTime;

            // Without a selected value the manager is left untouched, and the page stays open
            // after the warning.
            if (!selectedDateTime.HasValue)
            {
                await _dialogViewService.ShowPopupAsync<BottomPopupParameter>("Bottom",
                    new BottomPopupParameter(null, AppResources.Calendar_SelectDate,
                        messageType: MessageType.Warning));
                return;
            }

            _newCarpoolBookingManager.CurrentCarpoolBookingCreateParameter.StartDate = selectedDateTime.Value;

            // Pop calendar in modal
            await NavigationViewService.PopInModalAsync();
        }

        protected override void OnSubViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(CalendarViewModel.SelectedDay):
                    // Selecting a day sets the date and then re-applies the time picker's current
                    // time, so the combined value keeps the chosen time.
                    SelectedDateViewModel.ChangeDate(CalendarViewModel.SelectedDay.DayDate);
                    SelectedDateViewModel.ChangeTime(TimePickerViewModel.SelectedTime);
                    break;

                case nameof(TimePickerViewModel.SelectedTime):
                    SelectedDateViewModel?.ChangeTime(TimePickerViewModel.SelectedTime);
                    break;
            }
        }
    }
}
