/*
 * Page view model for the second step of extending a carpooling booking: choosing the return date.
 * InitializeAsync takes the shared booking editor from the parameter. ValidateCoreAsync rechecks
 * the staged end date together with the selected return date, stops if the return date is
 * rejected, and otherwise runs the price warning. It then extends the booking with the selected
 * return date and opens the success page.
 */
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Mobile.Common.DateTimePicker;
using FenteVel.Mobile.Common.DateTimePicker.DatePicker;
using FenteVel.Mobile.Common.DateTimePicker.TimePicker;
using FenteVel.Mobile.Common.Popup;
using FenteVel.Mobile.Features.NewBooking;
using FenteVel.Mobile.Features.NewBooking.NewBookingReturnDate;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.i18n;
using FenteVel.Mobile.Managers;
using FenteVel.Mobile.Model;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;
using System;
using System.Threading.Tasks;
using static FenteVel.Mobile.Features.NewBooking.Resources.NewBookingResources;

namespace FenteVel.Mobile.Features.Bookings.CurrentBooking
{
    public class ExtendBookingReturnDateTimePickerPageViewModel : DateTimePickerPageViewModelBase
    {
        #region Fields

        private readonly BookingsManager _bookingsManager;
        private readonly ICustomerManager _customerManager;
        private EditorManager<Booking> _bookingEditor;

        #endregion Fields

        #region Constructors

        public ExtendBookingReturnDateTimePickerPageViewModel(BookingsManager bookingsManager,
            ICustomerManager customerManager,
            INavigationViewService navigationViewService, IDialogViewService dialogViewService, CancelNewBookingViewModel cancelNewBookingViewModel,
            DatePickerViewModel datePickerViewModel, TimePickerViewModel timePickerViewModel)
            : base(navigationViewService, dialogViewService, datePickerViewModel, timePickerViewModel)
        {
            _bookingsManager = bookingsManager;
            _customerManager = customerManager;
            AddSubViewModel(cancelNewBookingViewModel);
            // Closing this page reuses the cancel-new-booking command rather than simply popping
            // back.
            CloseCommand = cancelNewBookingViewModel.CancelBookingCommand;

            Title = NewBookingTitle;
            // This is the final step of the extension flow, so progression is complete.
            Progression = 1.0;
            Instruction = ReturnDate_Instruction;
            InstructionDescription = ReturnDate_InstructionDescription;
        }

        #endregion Constructors

        #region Methods

        #region Override

        protected override Task InitializeAsync(object parameter)
        {
            // This is a direct cast, so the page must be navigated to with a
            // BookingReturnDateTimePickerParameter.
            var bookingReturnDateParameter = (BookingReturnDateTimePickerParameter)parameter;
            _bookingEditor = bookingReturnDateParameter.BookingEditor;

            return base.InitializeAsync(parameter);
        }

        protected override async Task ValidateCoreAsync()
        {
            var theoreticalStartDate = _bookingEditor.EditedObject.TheoreticalStartDateLocal;
            // The end date comes from the editor's pending edit, where the previous page staged
            // it. It does not come from the booking itself.
            var theoreticalEndDate = _bookingEditor.GetEditedProperty<DateTime>(nameof(Booking.TheoreticalEndDateLocal));
            var checkDateResult = await _bookingsManager.CheckDateForExtensionAsync(_bookingEditor.EditedObject, theoreticalEndDate, SelectedDateTime);

            // A true result ends validation here without extending. The user stays on the page to
            // pick another return date.
            if (await CheckReturnDateValidityAsync(checkDateResult.ReturnDate, theoreticalEndDate, theoreticalStartDate))
            {
                return;
            }

            var shouldExecute = await checkDateResult.Vehicle.ToMoneyPrice().TryShowPriceWarningPopupAsync(_bookingEditor.EditedObject.ToTheoreticalMoneyPrice(_customerManager),
                DialogViewService);

            // As on the end-date page, a null or true answer proceeds, and only false cancels the
            // submission.
            if (!shouldExecute.HasValue || shouldExecute.Value)
            {
                // Unlike the end-date page, the selected return date is passed along with the
                // editor.
                await _bookingsManager.ExtendCurrentBookingAsync(_bookingEditor, SelectedDateTime);
                await NavigationViewService.NewPushInModalAsync(nameof(PageType.ExtendBookingSuccess));
            }
        }

        #endregion Override

        #endregion Methods
    }
}
