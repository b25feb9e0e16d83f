/*
 * Lets the user pick new start and end dates for an existing booking, and writes them back only
 * after the bookings manager has checked them. InitializeAsync must run first, because it takes
 * the booking editor and the edited booking from the navigation parameter, and ValidateAsync reads
 * both. If either date is missing, ValidateAsync shows a warning and stops. If the check returns
 * different dates, the calendar and pickers are reset to those dates and the page stays open. Only
 * when the checked dates match the selection are they stored through the editor and the page
 * popped.
 */
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Mobile.Common.DateTimePicker;
using FenteVel.Mobile.Common.DateTimePicker.Calendar;
using FenteVel.Mobile.Common.DateTimePicker.TimePicker;
using FenteVel.Mobile.Control.Page;
using FenteVel.Mobile.Features.Bookings.Resources;
using FenteVel.Mobile.Features.NewBooking.NewBookingCalendarTimePicker;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.i18n;
using FenteVel.Mobile.Managers;

using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Navigation;

namespace FenteVel.Mobile.Features.Bookings.NextBookings.ModifyNextBooking
{
	public class ModifyNextBookingCalendarDateTimeRangePickerPageViewModel : CalendarDateTimeRangePickerPageViewModel
	{
		private readonly BookingsManager _bookingsManager;
		private readonly IDialogViewService _dialogViewService;
		private EditorManager<Booking> _bookingEditor;
		private Booking _currentBooking;

		public ModifyNextBookingCalendarDateTimeRangePickerPageViewModel(
			BookingsManager bookingsManager,
			IDialogViewService dialogViewService,
			INavigationViewService navigationViewService,
			DateTimePickerButtonViewModel startTimePickerButtonViewModel,
			DateTimePickerButtonViewModel endTimePickerButtonViewModel,
			CalendarViewModel calendarViewModel,
			TimePickerViewModel timePickerViewModel)
			: base(navigationViewService, startTimePickerButtonViewModel, endTimePickerButtonViewModel, calendarViewModel, timePickerViewModel)
		{
			_bookingsManager = bookingsManager;
			_dialogViewService = dialogViewService;

			Title = BookingsResources.EditBookingDates;
			Progression = 0.5;
		}

		protected override Task InitializeAsync(object parameter)
		{
			// The parameter must be a BookingCalendarTimePickerRangeParameter, or the cast throws;
			// the base initialization then receives the same object.
			var bookingCalendarTimePickerRangeParameter = (BookingCalendarTimePickerRangeParameter)parameter;

			_bookingEditor = bookingCalendarTimePickerRangeParameter.BookingEditor;
			_currentBooking = bookingCalendarTimePickerRangeParameter.BookingEditor.EditedObject;

			return base.InitializeAsync(parameter);
		}

		protected override async Task ValidateAsync()
		{
			DateTime? selectedStartDate = StartTimePickerButtonViewModel.DateTime;
			DateTime? selectedEndDate = EndTimePickerButtonViewModel.DateTime;

			if (!selectedStartDate.HasValue || !selectedEndDate.HasValue)
			{
				await _dialogViewService.ShowPopupAsync(
					"Bottom",
					new BottomPopupParameter(null, AppResources.Calendar_SelectDate, MessageType.Warning));

				return;
			}

			// A return date is set only for carpooling, five minutes before the chosen end (an end
			// at 18:00 gives 17:55); otherwise it stays null.
			var updateParameter = new BookingUpdateParameter
			{
				Booking = _currentBooking.Id,
				TheoreticalStartDate = selectedStartDate.Value,
				TheoreticalEndDate = selectedEndDate.Value,
				EstimatedKilometers = _currentBooking.EstimatedKilometers,
				ReturnDate = _currentBooking.IsCarpooling
					? selectedEndDate.Value.AddMinutes(-5)
					: null,
				IsCarpooling = _currentBooking.IsCarpooling
			};

			BookingUpdateParameter checkDateResult = await _bookingsManager.CheckDateForBookingAsync(_currentBooking, updateParameter);
			// The check answers with its own dates, and any difference from the selection counts
			// as a rejection, even when only one of the two dates moved.
			if (checkDateResult.TheoreticalStartDate != selectedStartDate.Value ||
				checkDateResult.TheoreticalEndDate != selectedEndDate.Value)
			{
				await checkDateResult.ShowDatesErrorMessage(_dialogViewService);

				// The calendar and both buttons are reset to the dates that were returned, so
				// validating again without changes would pass the same comparison.
				await CalendarViewModel.SetSelectedDateRange(checkDateResult.TheoreticalStartDate, checkDateResult.TheoreticalEndDate, true);
				StartTimePickerButtonViewModel.DateTime = checkDateResult.TheoreticalStartDate;
				EndTimePickerButtonViewModel.DateTime = checkDateResult.TheoreticalEndDate;
				// The time picker follows whichever button is currently selected, so the time it
				// shows matches that button's corrected value.
				TimePickerViewModel.ChangeTime(SelectedTimePickerButtonViewModel == StartTimePickerButtonViewModel
					? checkDateResult.TheoreticalStartDate
					: checkDateResult.TheoreticalEndDate);
			}
			else
			{
				// The dates are written through the shared editor by property name, and this
				// happens before the pop so they are already stored when the page closes.
				_bookingEditor.EditProperty(selectedStartDate.Value, nameof(Booking.TheoreticalStartDateLocal));
				_bookingEditor.EditProperty(selectedEndDate.Value, nameof(Booking.TheoreticalEndDateLocal));

				await NavigationViewService.PopAnyAsync();
			}
		}
	}
}
