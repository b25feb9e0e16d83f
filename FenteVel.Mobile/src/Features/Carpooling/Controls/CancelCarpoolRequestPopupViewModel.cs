/*
 * Popup that lets a passenger cancel a carpool request and leave an optional message for the
 * driver. The message starts out as the passenger's existing subscriber comment. The confirmation
 * question switches to its assisted wording when the booking carries the name of a passenger to
 * assist. Validating sends the cancellation through the carpool manager and then closes the popup
 * the default way.
 */
using System.Threading.Tasks;
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Mobile.Features.Carpooling.Resources;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;
using DaldeZo.Library.Notify;

namespace FenteVel.Mobile.Features.Carpooling.Controls
{
    public class CancelCarpoolRequestPopupViewModel : PopupViewModelBase
    {
        private readonly INewCarpoolBookingManager _newCarpoolBookingManager;

        private readonly Passenger _passenger;
        private bool _isProcessingRequest;
        private string _messageToDriver;

        public CancelCarpoolRequestPopupViewModel(IDialogViewService dialogViewService,
            INewCarpoolBookingManager newCarpoolBookingManager, CarpoolingBooking carpoolingBooking)
            : base(dialogViewService)
        {
            _newCarpoolBookingManager = newCarpoolBookingManager;
            _passenger = carpoolingBooking.Passenger;

            _messageToDriver = carpoolingBooking.Passenger.CommentSubscriber;

            CancelConfirmationQuestion = carpoolingBooking.PassengerToAssistName == null
                ? CarpoolResources.CancelCarpoolRequestQuestion
                : CarpoolResources.CancelAssistedCarpoolRequestQuestion;
            AssistedPassengerName = carpoolingBooking.PassengerToAssistName;

            ValidateCommand = CommandFactory.CreateCommand(ValidateAsync, CommandMode.Asynchronous);
            CancelCommand = CommandFactory.CreateCommand(DefaultCancelAsync, CommandMode.Asynchronous);
        }

        public string AssistedPassengerName { get; set; }

        public string CancelConfirmationQuestion { get; set; }

        public bool IsAssistedBooking => !string.IsNullOrEmpty(AssistedPassengerName);

        public bool IsProcessingRequest
        {
            get => _isProcessingRequest;
            set => this.Set(ref _isProcessingRequest, value);
        }

        public string MessageToDriver
        {
            get => _messageToDriver;
            set => this.Set(ref _messageToDriver, value);
        }

        private async Task ValidateAsync()
        {
            // A blank or whitespace-only message is sent as null; the field is written directly,
            // so no change notification is raised for it.
            if (string.IsNullOrWhiteSpace(_messageToDriver))
                _messageToDriver = null;

            try
            {
                IsProcessingRequest = true;
                // If this call throws, DefaultValidateAsync is skipped and the popup stays open,
                // while the finally block still clears the busy flag.
                await _newCarpoolBookingManager.CancelPassengerRequest(_passenger.Id, _messageToDriver);
                await DefaultValidateAsync();
            }
            finally
            {
                IsProcessingRequest = false;
            }
        }
    }
}
