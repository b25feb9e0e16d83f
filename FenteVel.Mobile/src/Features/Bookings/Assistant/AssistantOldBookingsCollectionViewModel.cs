/*
 * View model for the assistant's list of past bookings, built on the shared bookings collection
 * base. A booking tap opens the previous-booking page with the booking Id, and an eco-driving tap
 * opens the eco-driving page with the whole booking. The delete command shows a confirmation popup
 * for the booking's person. Only a true answer cancels the booking through the manager, removes
 * its cell and shows a toast.
 */
using FenteVel.Mobile.Features.Bookings.Resources;
using FenteVel.Mobile.i18n;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Model;

namespace FenteVel.Mobile.Features.Bookings.Assistant
{
    public class AssistantOldBookingsCollectionViewModel : BookingsCollectionViewModelBase
    {
        #region Fields

        /// <summary>
        /// This is the same manager instance that is handed to the base constructor. It is kept
        /// here for CancelBooking.
        /// </summary>
        private readonly IAssistantOldBookingsManager _assistantOldBookingsManager;
        private readonly IDialogViewService _dialogViewService;
        private readonly INavigationViewService _navigationViewService;

        #endregion Fields

        #region Constructors

        public AssistantOldBookingsCollectionViewModel(IAssistantOldBookingsManager assistantOldBookingsManager,
            IDialogViewService dialogViewService, INavigationViewService navigationViewService) : base(assistantOldBookingsManager)
        {
            _assistantOldBookingsManager = assistantOldBookingsManager;
            _dialogViewService = dialogViewService;
            _navigationViewService = navigationViewService;

            DeleteBookingCommand = CommandFactory.CreateCommand<BookingCellViewModel>(DeleteBookingAsync);
        }

        #endregion Constructors

        #region Properties

        public ICommand DeleteBookingCommand { get; }

        #endregion Properties

        #region Methods

        protected override Task OnBookingTapped(BookingCellViewModel bookingCellViewModel)
        {
            // Only the Id is passed here, unlike the eco-driving page, which receives the whole
            // Booking object.
            return _navigationViewService.PushAsync(nameof(PageType.PreviousBooking), true, bookingCellViewModel.Booking.Id);
        }

        protected override Task OnEcoDrivingTapped(BookingCellViewModel bookingCellViewModel)
        {
            return _navigationViewService.PushAsync(nameof(PageType.EcoDriving), true, bookingCellViewModel.Booking);
        }

        private async Task DeleteBookingAsync(BookingCellViewModel bookingCellViewModel)
        {
            // The popup takes the booking's Person as its parameter and returns a bool. A false
            // result leaves the booking and the list untouched.
            var canCancelBooking =
                await _dialogViewService.ShowPopupAsync<FenteVel.BusinessObject.Person, bool>(nameof(DialogViewType.CancelAssistedBooking),
                    bookingCellViewModel.Booking.Person);
            if (canCancelBooking)
            {
                await _assistantOldBookingsManager.CancelBooking(bookingCellViewModel.Booking);
                // The cell is removed only after CancelBooking completes. If the cancellation
                // throws, the booking stays visible and no toast is shown.
                ItemsSource.Remove(bookingCellViewModel);
                _dialogViewService.ShowToast(BookingsResources.BookingCanceled, true);
            }
        }

        #endregion Methods
    }
}
