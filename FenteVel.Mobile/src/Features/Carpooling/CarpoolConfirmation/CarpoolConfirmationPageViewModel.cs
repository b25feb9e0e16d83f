/*
 * Drives the last step of a carpool request, where the user confirms and sends it. The constructor
 * reads the pending booking from the carpool booking manager's shared state and fills the display
 * properties from it: start date, departure and arrival locations, and the assisted person's
 * formatted name. The send command writes the optional driver message back into that same state
 * object and then submits it. When the path mode is booking creation it also ends the general
 * booking creation. Then it pushes the success page modally. IsSendingRequest stays true for the
 * whole send and is cleared in finally, even when a step throws.
 */
using FenteVel.BusinessObject;
using FenteVel.Mobile.Features.Bookings.Assistant;
using FenteVel.Mobile.Features.Carpooling.CarpoolSearch;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Managers;
using FenteVel.Mobile.Model;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace FenteVel.Mobile.Features.Carpooling.CarpoolConfirmation
{
    public class CarpoolConfirmationPageViewModel : CarpoolBookingCreationPageViewModel
    {
        #region Fields

        private string _assistedPersonName;
        private bool _isSendingRequest;
        private string _messageToDriver;
        #endregion

        #region Constructor

        public CarpoolConfirmationPageViewModel(IPersonManager personManager,
            INewCarpoolBookingManager newCarpoolBookingManager,
            INewBookingManager newBookingManager,
            INavigationViewService navigationViewService,
            IDialogViewService dialogViewService) :
            base(newCarpoolBookingManager, newBookingManager, navigationViewService, dialogViewService)
        {
            SendCarpoolingRequestCommand = CommandFactory.CreateCommand(SendCarpoolingRequest);
            BackCommand = CommandFactory.CreateCommand(() => navigationViewService.PopAnyAsync());
            // The booking reference is taken from State.Value once; the property is get-only, so a
            // later replacement of State.Value is not reflected here.
            SelectedCarpoolingBooking = newCarpoolBookingManager.State.Value;
            StartDate = SelectedCarpoolingBooking.StartDate;
            // With no assisted person the name stays null, which makes IsAssistedPersonVisible
            // false.
            AssistedPersonName = NewCarpoolBookingManager.AssistedPerson is null
                ? null
                : BookingDriverFormatter.GetPersonFormattedName(NewCarpoolBookingManager.AssistedPerson, personManager);
            // Both locations are read from State.Value again rather than from
            // SelectedCarpoolingBooking; at construction time these refer to the same object.
            DepartureLocation = newCarpoolBookingManager.State.Value.StartParking.ToFenteVelLocation().GetViewModel();
            ArrivalLocation = newCarpoolBookingManager.State.Value.DestinationParking.ToFenteVelLocation().GetViewModel();
        }
        #endregion



        #region Properties

        public string AssistedPersonName
        {
            get => _assistedPersonName;
            set
            {
                // IsAssistedPersonVisible is derived from this name, so it is re-raised only when
                // Set reports an actual change.
                if (Set(ref _assistedPersonName, value))
                {
                    RaisePropertyChanged(nameof(IsAssistedPersonVisible));
                }
            }
        }

        /// <summary>
        /// A whitespace-only name counts as absent and hides the assisted person.
        /// </summary>
        public bool IsAssistedPersonVisible => !string.IsNullOrWhiteSpace(AssistedPersonName);

        public bool IsSendingRequest
        {
            get => _isSendingRequest;
            set => Set(ref _isSendingRequest, value);
        }

        public string MessageToDriver { get => _messageToDriver; set => Set(ref _messageToDriver, value); }
        public BusinessObject.BookingManagement.CarpoolingBooking SelectedCarpoolingBooking { get; }
        public ICommand SendCarpoolingRequestCommand { get; }
        #endregion


        #region Methods
        private async Task SendCarpoolingRequest()
        {
            try
            {
                IsSendingRequest = true;
                // A null or empty message leaves any CommentSubscriber already in the state
                // unchanged; a whitespace-only message is still written.
                if (!string.IsNullOrEmpty(MessageToDriver))
                {
                    NewCarpoolBookingManager.State.Value.CommentSubscriber = MessageToDriver;
                }

                // If submission throws, ending the booking creation and navigating are skipped,
                // and the exception propagates after finally resets the flag.
                await NewCarpoolBookingManager.SubmitCreationAsync();

                if (NewCarpoolBookingManager.PathMode is CarpoolingPathMode.BookingCreation)
                {
                    await NewBookingManager.EndCreationAsync();
                }

                // Pushed only after submission, and any ending of booking creation, have
                // completed.
                await NavigationViewService.NewPushInModalAsync("CarpoolRequestSuccess");

            }
            finally
            {
                IsSendingRequest = false;
            }
        }
        #endregion
    }
}
