/*
 * Final step of a carpooling booking modification: the user picks a return date before the booking
 * is saved. InitializeAsync takes the booking editor passed in the navigation parameter.
 * ValidateCoreAsync re-checks the edited dates together with the picked return date and validates
 * the return date the server sends back. It then shows a price warning if needed and saves the
 * editor with that return date before opening the success page.
 */
using System;
using System.Threading.Tasks;
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Mobile.Common.DateTimePicker;
using FenteVel.Mobile.Common.DateTimePicker.DatePicker;
using FenteVel.Mobile.Common.DateTimePicker.TimePicker;
using FenteVel.Mobile.Features.NewBooking;
using FenteVel.Mobile.Features.NewBooking.NewBookingReturnDate;
using FenteVel.Mobile.Features.NewBooking.Resources;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Navigation;

namespace FenteVel.Mobile.Features.Bookings.NextBookings.ModifyNextBooking
{
    public class ModifyNextBookingReturnDateTimePickerPageViewModel : DateTimePickerPageViewModelBase
    {
        public ModifyNextBookingReturnDateTimePickerPageViewModel(BookingsManager bookingsManager,
            ICustomerManager customerManager,
            INavigationViewService navigationViewService,
            IDialogViewService dialogViewService,
            CancelNewBookingViewModel cancelNewBookingViewModel,
            DatePickerViewModel datePickerViewModel,
            TimePickerViewModel timePickerViewModel) : base(navigationViewService, dialogViewService, datePickerViewModel, timePickerViewModel)
        {
            _bookingsManager = bookingsManager;
            _customerManager = customerManager;

            // Registers the cancel view model as a child, so its cancel command can serve as this
            // page's Close command.
            AddSubViewModel(cancelNewBookingViewModel);

            CloseCommand = cancelNewBookingViewModel.CancelBookingCommand;

            Title = NewBookingResources.NewBookingTitle;
            Instruction = NewBookingResources.ReturnDate_Instruction;
            InstructionDescription = NewBookingResources.ReturnDate_InstructionDescription;
        }

        /// <summary>
        /// The parameter must be a BookingReturnDateTimePickerParameter; any other type makes the
        /// cast throw. The editor must be set here before ValidateCoreAsync runs.
        /// </summary>
        protected override Task InitializeAsync(object parameter)
        {
            var returnDateTimePicker = (BookingReturnDateTimePickerParameter) parameter;

            _bookingEditor = returnDateTimePicker.BookingEditor;

            // Progress is shown as 0.5 for a carpooling booking and 1 otherwise.
            Progression = _bookingEditor.GetEditedProperty<bool>(nameof(Booking.IsCarpooling)) ? 0.5 : 1;

            return base.InitializeAsync(parameter);
        }

        /// <summary>
        /// Reads start, end, kilometers and carpooling from the shared editor rather than from the
        /// booking, so edits made on earlier pages are included.
        /// </summary>
        protected override async Task ValidateCoreAsync()
        {
            var theoreticalStartDate = _bookingEditor.GetEditedProperty<DateTime>(nameof(Booking.TheoreticalStartDateLocal));
            var theoreticalEndDate = _bookingEditor.GetEditedProperty<DateTime>(nameof(Booking.TheoreticalEndDateLocal));

            var bookingUpdateParameter = await _bookingsManager.CheckDateForBookingAsync(_bookingEditor.EditedObject, new()
            {
                Booking = _bookingEditor.EditedObject.Id,
                TheoreticalStartDate = theoreticalStartDate,
                TheoreticalEndDate = theoreticalEndDate,
                EstimatedKilometers = _bookingEditor.GetEditedProperty<int>(nameof(Booking.EstimatedKilometers)),
                ReturnDate = SelectedDateTime,
                IsCarpooling = _bookingEditor.GetEditedProperty<bool>(nameof(Booking.IsCarpooling))
            });

            // A null check result passes a null return date on. A true result from the validity
            // check ends here without saving.
            if (await CheckReturnDateValidityAsync(bookingUpdateParameter?.ReturnDate, theoreticalEndDate, theoreticalStartDate) == true)
            {
                return;
            }

            // Compares the editor's edited price with the booking's theoretical price; only a
            // false answer stops the save.
            var priceValidation = await _bookingEditor.GetEditedMoneyPrice(_customerManager).TryShowPriceWarningPopupAsync(_bookingEditor.EditedObject.ToTheoreticalMoneyPrice(_customerManager), DialogViewService);

            if (priceValidation == false)
            {
                return;
            }

            // Saves the pending edits together with the picked return date, then shows the success
            // page.
            await _bookingsManager.UpdateBookingAsync(_bookingEditor, SelectedDateTime);
            await NavigationViewService.NewPushInModalAsync("ModifyNextBookingSuccess");
        }

        private readonly BookingsManager _bookingsManager;

        private readonly ICustomerManager _customerManager;

        private EditorManager<Booking> _bookingEditor;
    }
}
