/*
 * Backs the popup for editing a passenger's carpool request. The form starts from the passenger's
 * current seat count and comment. Validation sends the edited message and seat count, keyed by the
 * passenger id, to the carpool booking manager and then closes through the base validate path.
 * Cancel uses the base default cancel and sends no update.
 */
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;
using System;
using System.Threading.Tasks;

namespace FenteVel.Mobile.Features.Carpooling.CarpoolEdition
{
    public class EditCarpoolingBookingPopupViewModel : PopupViewModelBase
    {
        #region Fields
        /// <summary>
        /// Kept from construction; after that only its passenger id is read.
        /// </summary>
        private readonly CarpoolingBooking _carpoolingBooking;
        private readonly INewCarpoolBookingManager _newCarpoolBookingManager;

        private bool _isProcessingRequest;
        private string _messageToDriver;

        private int _requestedSeatsNumber;
        #endregion

        #region Constructor

        public EditCarpoolingBookingPopupViewModel(
            IDialogViewService dialogViewService,
            INewCarpoolBookingManager newCarpoolBookingManager,
            CarpoolingBooking carpoolingBooking) : base(dialogViewService)
        {
            _newCarpoolBookingManager = newCarpoolBookingManager;
            _carpoolingBooking = carpoolingBooking;
            // Both fields are seeded from the passenger, so validating without edits resends the
            // current values.
            RequestedSeatsNumber = carpoolingBooking.Passenger.NumberPlaces;
            MessageToDriver = carpoolingBooking.Passenger.CommentSubscriber;

            CancelCommand = CommandFactory.CreateCommand(DefaultCancelAsync);
            ValidateCommand = CommandFactory.CreateCommand(EditCarpoolingBooking);

        }

        #endregion


        #region Properties
        public bool IsProcessingRequest { get => _isProcessingRequest; set => Set(ref _isProcessingRequest, value); }

        public string MessageToDriver { get => _messageToDriver; set => Set(ref _messageToDriver, value); }


        public int RequestedSeatsNumber { get => _requestedSeatsNumber; set => Set(ref _requestedSeatsNumber, value); }
        #endregion

        #region Methods
        private async Task EditCarpoolingBooking()
        {
            try
            {
                IsProcessingRequest = true;
                // The message is sent as is, including null or empty, unlike the confirmation
                // step, which skips empty messages.
                await _newCarpoolBookingManager.UpdatePassengerRequest(
                    _carpoolingBooking.Passenger.Id,
                    MessageToDriver,
                    RequestedSeatsNumber);
                // The popup closes only after the update succeeds; if the update throws, it stays
                // open and the exception propagates.
                await DefaultValidateAsync();
            }
            finally
            {
                // default for bool is false, so the processing flag is cleared even when the
                // update fails.
                IsProcessingRequest = default;
            }
        }

        #endregion
    }
}
