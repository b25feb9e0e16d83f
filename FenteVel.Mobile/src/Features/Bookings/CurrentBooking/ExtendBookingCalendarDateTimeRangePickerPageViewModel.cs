/*
 * Page view model for the first step of extending the current booking: picking a new end date.
 * InitializeAsync takes the booking editor from the navigation parameter. ValidateAsync has the
 * bookings manager check the chosen end. If the manager returns a different end date, the calendar
 * and pickers snap to that date. Otherwise the end is written into the editor. Carpooling bookings
 * then continue to a return-date page that carries the same editor, and other bookings go through
 * the price warning and are extended here.
 */
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Mobile.Common.DateTimePicker;
using FenteVel.Mobile.Common.DateTimePicker.Calendar;
using FenteVel.Mobile.Common.DateTimePicker.TimePicker;
using FenteVel.Mobile.Control.Page;
using FenteVel.Mobile.Features.Bookings.Resources;
using FenteVel.Mobile.Features.NewBooking.NewBookingCalendarTimePicker;
using FenteVel.Mobile.Features.NewBooking.NewBookingReturnDate;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.i18n;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;
using System;
using System.Threading.Tasks;
using FenteVel.Mobile.Features.NewBooking;
using FenteVel.Mobile.Model;

namespace FenteVel.Mobile.Features.Bookings.CurrentBooking
{
    public class ExtendBookingCalendarDateTimeRangePickerPageViewModel : CalendarDateTimeRangePickerPageViewModel
    {
        #region Fields

        private readonly BookingsManager _bookingsManager;
        private readonly ICustomerManager _customerManager;
        private readonly IDialogViewService _dialogViewService;
        /// <summary>
        /// The editor holds pending edits to the booking. The extension is submitted from these
        /// edits, not from direct changes to the Booking.
        /// </summary>
        private EditorManager<Booking> _bookingEditor;
        private Booking _currentBooking;

        #endregion Fields

        #region Constructors

        public ExtendBookingCalendarDateTimeRangePickerPageViewModel(BookingsManager bookingsManager, ICustomerManager customerManager,
            IDialogViewService dialogViewService, INavigationViewService navigationViewService, DateTimePickerButtonViewModel startTimePickerButtonViewModel, DateTimePickerButtonViewModel endTimePickerButtonViewModel, CalendarViewModel calendarViewModel, TimePickerViewModel timePickerViewModel)
            : base(navigationViewService, startTimePickerButtonViewModel, endTimePickerButtonViewModel, calendarViewModel, timePickerViewModel)
        {
            _bookingsManager = bookingsManager;
            _customerManager = customerManager;
            _dialogViewService = dialogViewService;

            Title = BookingsResources.ExtendBooking;
            // This is a placeholder progression. InitializeAsync replaces it once the booking type
            // is known.
            Progression = 1.0 / 2.0;
        }

        #endregion Constructors

        #region Methods

        #region Override

        protected override Task InitializeAsync(object parameter)
        {
            // This is a direct cast, so a parameter of any other type throws InvalidCastException.
            // A null parameter fails on the next line when BookingEditor is read.
            var bookingCalendarTimePickerRange = (BookingCalendarTimePickerRangeParameter)parameter;
            _bookingEditor = bookingCalendarTimePickerRange.BookingEditor;
            _currentBooking = bookingCalendarTimePickerRange.BookingEditor.EditedObject;

            // A carpooling booking shows 0.5 because the return-date page follows and reaches 1.0.
            // A non-carpooling booking completes here, so it shows 1.0.
            Progression = _currentBooking.IsCarpooling ? 1.0 / 2.0 : 1.0;

            return base.InitializeAsync(parameter);
        }

        protected override async Task ValidateAsync()
        {
            var selectedEndDate = EndTimePickerButtonViewModel.DateTime;
            // With no end date selected, a warning popup is shown and the page stays open without
            // calling the manager.
            if (selectedEndDate == null)
            {
                await _dialogViewService.ShowPopupAsync<BottomPopupParameter>("Bottom",
                    new BottomPopupParameter(null, AppResources.Calendar_SelectDate, MessageType.Warning));

                return;
            }

            // The booking's current return date is passed as the third argument. On this page only
            // the end date is being changed.
            var checkDateResult = await _bookingsManager.CheckDateForExtensionAsync(_currentBooking, selectedEndDate.Value, _currentBooking.ReturnDate);
            // A mismatch means the manager adjusted the requested end date. For example, if 18:00
            // is picked and 17:00 comes back, an error is shown and the selection is reset to the
            // booking start through 17:00, and nothing is extended.
            if (checkDateResult.TheoreticalEndDate != selectedEndDate.Value)
            {
                await checkDateResult.ShowDatesErrorMessage(_dialogViewService);

                // The existing booking start is re-selected as the range start without requiring
                // that date to be enabled in the calendar.
                await CalendarViewModel.SetSelectedDateRange(_currentBooking.TheoreticalStartDateLocal, checkDateResult.TheoreticalEndDate, startDateNeedsToBeEnabledToBeSelected: false);

                StartTimePickerButtonViewModel.DateTime = _currentBooking.TheoreticalStartDateLocal;
                EndTimePickerButtonViewModel.DateTime = checkDateResult.TheoreticalEndDate;
                // The time picker is moved as well, so all three controls agree on the adjusted
                // end.
                TimePickerViewModel.ChangeTime(checkDateResult.TheoreticalEndDate);
            }
            else
            {
                await ValidateNewEndDateAsync(checkDateResult, selectedEndDate.Value);
            }
        }

        #endregion Override

        #region Private

        private async Task SubmitBookingExtensionAsync(BookingExtendParameter checkDateForExtensionResult)
        {
            var shouldExecute = await checkDateForExtensionResult.Vehicle.ToMoneyPrice().TryShowPriceWarningPopupAsync(_currentBooking.ToTheoreticalMoneyPrice(_customerManager),
                _dialogViewService);

            // A null result (no popup shown) and a true result both proceed. Only an explicit
            // false stops the extension.
            if (!shouldExecute.HasValue || shouldExecute.Value)
            {
                await _bookingsManager.ExtendCurrentBookingAsync(_bookingEditor);
                await NavigationViewService.NewPushInModalAsync(nameof(PageType.ExtendBookingSuccess));
            }
        }


        private async Task ValidateNewEndDateAsync(BookingExtendParameter checkDateForExtensionResult, DateTime selectedEndDate)
        {
            // The end date is staged in the editor. For carpooling, the return-date page reads it
            // back from the editor with GetEditedProperty.
            _bookingEditor.EditProperty(selectedEndDate, nameof(Booking.TheoreticalEndDateLocal));

            if (_currentBooking.IsCarpooling)
            {
                // Carpooling also stages the vehicle price from the check result. The extension
                // itself is then submitted by the return-date page, not here.
                _bookingEditor.EditProperty<decimal?>(checkDateForExtensionResult.Vehicle.Price, nameof(Booking.Price));

                await NavigationViewService.NewPushInModalAsync(nameof(PageType.ExtendBookingReturnDateTimePicker),
                    new BookingReturnDateTimePickerParameter(_bookingEditor));

                return;
            }

            await SubmitBookingExtensionAsync(checkDateForExtensionResult);
        }

        #endregion Private

        #endregion Methods
    }
}
