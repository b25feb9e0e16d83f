/*
 * Lets the user pick a new booking's start and end date-time on a calendar. Validation needs both
 * dates and asks the new booking manager to check them for its current rate type. If the checked
 * dates match the chosen ones exactly, the modal closes. Otherwise the error is shown and the
 * adjusted dates are pushed back into the calendar, both date buttons and the time picker, so the
 * user validates again. Closing runs the cancel sub view model's command.
 */
using System;
using System.Threading.Tasks;
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Mobile.Common.DateTimePicker;
using FenteVel.Mobile.Common.DateTimePicker.Calendar;
using FenteVel.Mobile.Common.DateTimePicker.TimePicker;
using FenteVel.Mobile.Control.Page;
using FenteVel.Mobile.Features.NewBooking.Resources;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.i18n;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Navigation;

namespace FenteVel.Mobile.Features.NewBooking.NewBookingCalendarTimePicker;

public class NewBookingCalendarDateTimeRangePickerPageViewModel : CalendarDateTimeRangePickerPageViewModel
{
    private readonly IDialogViewService _dialogViewService;
    private readonly INewBookingManager _newBookingManager;

    public NewBookingCalendarDateTimeRangePickerPageViewModel(INewBookingManager newBookingManager, IDialogViewService dialogViewService,
        INavigationViewService navigationViewService, CancelNewBookingViewModel cancelNewBookingViewModel,
        DateTimePickerButtonViewModel startTimePickerButtonViewModel, DateTimePickerButtonViewModel endTimePickerButtonViewModel,
        CalendarViewModel calendarViewModel, TimePickerViewModel timePickerViewModel)
        : base(navigationViewService, startTimePickerButtonViewModel, endTimePickerButtonViewModel, calendarViewModel,
            timePickerViewModel)
    {
        _newBookingManager = newBookingManager;
        _dialogViewService = dialogViewService;

        // Registering the cancel view model as a sub view model lets its CancelBookingCommand
        // serve as this page's close command.
        AddSubViewModel(cancelNewBookingViewModel);
        CloseCommand = cancelNewBookingViewModel.CancelBookingCommand;

        Title = NewBookingResources.NewBookingTitle;
        Progression = .429;
    }

    protected override async Task ValidateAsync()
    {
        DateTime? selectedStartDate = StartTimePickerButtonViewModel.DateTime;
        DateTime? selectedEndDate = EndTimePickerButtonViewModel.DateTime;

        // If either date is missing, a bottom warning is shown and the page stays open without
        // calling the manager.
        if (selectedStartDate is null || selectedEndDate is null)
        {
            await _dialogViewService.ShowPopupAsync("Bottom", new BottomPopupParameter(null, AppResources.Calendar_SelectDate, MessageType.Warning));
            return;
        }

        BookingCreateParameter bookingCreateParam = await _newBookingManager.CheckDateAsync(_newBookingManager.RateType, selectedStartDate.Value, selectedEndDate.Value);
        
        DateTime newStartDate = bookingCreateParam.TheoreticalStartDate;
        DateTime newEndDate = bookingCreateParam.TheoreticalEndDate;

        // Exact DateTime equality is used, so any change to either end by the manager counts as a
        // correction.
        if (newStartDate != selectedStartDate.Value || newEndDate != selectedEndDate.Value)
        {
            await bookingCreateParam.ShowDatesErrorMessage(_dialogViewService);

            // The calendar, both buttons and the time picker all receive the corrected values, so
            // every control on the page shows the same range.
            await CalendarViewModel.SetSelectedDateRange(newStartDate, newEndDate);
            StartTimePickerButtonViewModel.DateTime = newStartDate;
            EndTimePickerButtonViewModel.DateTime = newEndDate;
            // The time picker follows whichever button is selected, compared by reference. For
            // example, if the end button is selected and the end moves from 18:00 to 19:00, the
            // picker shows 19:00.
            TimePickerViewModel.ChangeTime(ReferenceEquals(SelectedTimePickerButtonViewModel, StartTimePickerButtonViewModel) ? newStartDate : newEndDate);
        }
        else
        {
            // The modal closes only when the manager accepted the dates unchanged.
            await NavigationViewService.PopInModalAsync();
        }
    }
}
