/*
 * Backs the popup that confirms creating a vehicle planning alert for the date slot it displays.
 * Validate runs CreateVehiclePlanningAlert, which asks the booking manager to create the alert and
 * then completes the popup through the base DefaultValidateAsync. Cancel uses the base
 * DefaultCancelAsync. IsCreatingAlert is raised around the manager call so the view can show
 * progress.
 */
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;
using DaldeZo.Library.Notify;
using System.Threading.Tasks;

namespace FenteVel.Mobile.Features.NewBooking.VehiclePlanning
{
    public class CreateVehiclePlanningAlertPopupViewModel : PopupViewModelBase
    {
        #region Attributes
        private readonly INewBookingManager _newBookingManager;
        private bool _isCreatingAlert;
        #endregion

        #region properties
        public bool IsCreatingAlert
        {
            set => this.Set(ref _isCreatingAlert, value);
            get => _isCreatingAlert;
        }

        public string SearchedDateSlot { get; }
        #endregion

        #region Constructors
        public CreateVehiclePlanningAlertPopupViewModel(
            IDialogViewService dialogViewService,
            INewBookingManager newBookingManager,
            string searchedDateSlot) : base(dialogViewService, CommandMode.NotBusy)
        {
            _newBookingManager = newBookingManager;
            SearchedDateSlot = searchedDateSlot;

            ValidateCommand = CommandFactory.CreateCommand(CreateVehiclePlanningAlert, CommandMode.Busy);
            CancelCommand = CommandFactory.CreateCommand(DefaultCancelAsync, CommandMode.Busy);
        }
        #endregion

        #region Methods

        #region other Methods
        /// <summary>
        /// The flag is cleared in finally, so it resets even when the manager call throws. In that
        /// case DefaultValidateAsync is skipped and the exception propagates to the command.
        /// </summary>
        private async Task CreateVehiclePlanningAlert()
        {
            try
            {
                IsCreatingAlert = true;
                await _newBookingManager.CreateVehiclePlanningAlert();
                await DefaultValidateAsync();
            }
            finally
            {
                IsCreatingAlert = false;
            }
        }
        #endregion

        #endregion
    }
}
