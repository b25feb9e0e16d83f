/*
 * Drives the page that shows each candidate vehicle's planning around the searched booking slot.
 * The constructor reads the shared BookingCreateParameter from the booking manager and wraps each
 * vehicle in a VehicleCellViewModel, together with the conflicts CheckConflicts finds between the
 * vehicle's Current planning entry and its other entries. InitializeAsync then asks the manager
 * whether an alternative option request may be sent. Two commands end the flow: one creates a
 * planning alert through a popup, the other confirms and sends an alternative option request. Both
 * close the modal on success.
 */
using CommunityToolkit.Mvvm.Input;
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Mobile.Features.NewBooking.Resources;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.DependencyInjection;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace FenteVel.Mobile.Features.NewBooking.VehiclePlanning
{
    public class VehiclePlanningPageViewModel : NewBookingPageViewModelBase
    {
        private readonly BookingCreateParameter _bookingCreateParameter;

        #region Attributes
        private bool _canSendAlternativeOptionRequest;
        private bool _isSendingAlternativeOptionRequest;
        private IEnumerable<VehicleCellViewModel> _vehicles;
        #endregion

        #region properties
        public bool CanSendAlternativeOptionRequest { get => _canSendAlternativeOptionRequest; set => SetProperty(ref _canSendAlternativeOptionRequest, value); }
        public ICommand CreateAlertCommand { get; }
        public bool HasVehiclesWithPlanningConflict { get; set; }


        public bool IsSendingAlternativeOptionRequest { get => _isSendingAlternativeOptionRequest; set => SetProperty(ref _isSendingAlternativeOptionRequest, value); }
        public ICommand SendAlternativeOptionRequestCommand { get; set; }

        /// <summary>
        /// Both theoretical dates use the "g" pattern, short date plus short time in the current
        /// culture, inside the VehiclePlanning_Slot resource. CreateAlert passes this text
        /// lowercased to its popup.
        /// </summary>
        public string Slot => string.Format(NewBookingResources.VehiclePlanning_Slot, _bookingCreateParameter.TheoreticalStartDate.ToString("g"), _bookingCreateParameter.TheoreticalEndDate.ToString("g"));

        public IEnumerable<VehicleCellViewModel> Vehicles { get => _vehicles; set => SetProperty(ref _vehicles, value); }
        #endregion

        #region Constructors
        public VehiclePlanningPageViewModel(
            INewBookingManager newBookingManager,
            INavigationViewService navigationViewService,
            IDialogViewService dialogViewService) : base(
                newBookingManager,
                navigationViewService,
                dialogViewService,
                CommandMode.NotBusy)
        {
            _bookingCreateParameter = newBookingManager.BookingCreateParameter;
            // Select is deferred, so nothing is built here. Each enumeration of Vehicles runs
            // CheckConflicts again and resolves new cells from the injector.
            Vehicles = _bookingCreateParameter.ListVehicle.Select(v =>
            {
                var conflicts = CheckConflicts(v);
                return Injector.GetInstance<VehicleCellViewModel>(v, _bookingCreateParameter.TheoreticalStartDate, _bookingCreateParameter.TheoreticalEndDate, conflicts);
            });
            // Any() tests only that the vehicle list is non-empty. It enumerates the first vehicle
            // and so already runs CheckConflicts for it.
            HasVehiclesWithPlanningConflict = Vehicles.Any();
            BackCommand = CommandFactory.CreateCommand(() => NavigationViewService.PopToAsync("NewBookingForm"), CommandMode.Busy);
            SendAlternativeOptionRequestCommand = CommandFactory.CreateCommand(SendAlternativeOptionRequestAsync);
            CreateAlertCommand = CommandFactory.CreateCommand(CreateAlert, CommandMode.Busy);
        }
        #endregion

        #region Methods

        #region Methods overrides       
        protected override async Task InitializeAsync(object parameter)
        {
            CanSendAlternativeOptionRequest = await NewBookingManager.CanSendAlternativeOptionRequest();
        }
        #endregion

        #region other Methods
        /// <summary>
        /// The entry in Current state is the searched booking, including charge time.
        /// Every other entry is checked against it. Overlapping entries have their State set to
        /// Conflict on the shared planning object.
        /// </summary>
        private List<ConflictViewModel> CheckConflicts(BookingVehicle bookingVehicle)
        {
            var planningsDates = bookingVehicle.Planning!.Where(x => x.State != BookingPlanningState.Current).ToList();

            // Without a Current entry the searched dates stay null, every lifted comparison below
            // is false, and the method returns an empty list.
            var searchedPlanning = bookingVehicle.Planning!.FirstOrDefault(x => x.State == BookingPlanningState.Current);
            var searchedDateBegin = searchedPlanning?.CalculatedDateBegin;
            var searchedDateEnd = searchedPlanning?.CalculatedDateEnd;

            var conflicts = new List<ConflictViewModel>();

            foreach (BookingPlanning planning in planningsDates)
            {
                // Inclusive overlap test between the searched range, which includes charging, and
                // this entry. An entry ending exactly when the search begins still counts as a
                // conflict.
                if (searchedDateBegin <= planning.CalculatedDateEnd &&
                    searchedDateEnd >= planning.CalculatedDateBegin ||
                    searchedDateEnd >= planning.CalculatedDateBegin &&
                    searchedDateBegin <= planning.CalculatedDateEnd)
                {
                    planning.State = BookingPlanningState.Conflict;
                    // Reaching here means searchedPlanning is non-null. The conflict counts as
                    // charging when the entry lies beyond the theoretical booking but inside the
                    // charge-extended range. Example: theoretical end 12:00, searched end 13:00
                    // and entry start 12:30 give true; an entry starting at 11:00 gives false.
                    bool isChargingConflict =
                        (
                            _bookingCreateParameter.TheoreticalEndDate < planning.CalculatedDateBegin &&
                            searchedPlanning.CalculatedDateEnd > planning.CalculatedDateBegin
                        )
                        ||
                        (
                            _bookingCreateParameter.TheoreticalStartDate > planning.CalculatedDateEnd &&
                            searchedPlanning.CalculatedDateBegin < planning.CalculatedDateEnd
                        );
                    conflicts.Add(new ConflictViewModel(planning, isChargingConflict));
                }
            }
            return conflicts;
        }

        private async Task CreateAlert()
        {
            // Only a true result from the popup shows the success toast and closes the modal. Any
            // other result leaves the page as it is.
            if (await DialogViewService.ShowPopupAsync<string, bool>("CreateVehiclePlanningAlert", Slot.ToLower()))
            {
                DialogViewService.ShowToast(NewBookingResources.CreateVehiclePlanningAlertSuccessMessage);
                await NavigationViewService.PopModalAsync();
            }
        }

        private async Task SendAlternativeOptionRequestAsync()
        {
            // Asks for confirmation first; if the user declines, nothing is sent.
            if (await DialogViewService.ShowPopupAsync<PopupParameter, bool>(
                "Default",
                new PopupParameter(
                    NewBookingResources.SendAlternativeOptionRequestModalTitle,
                    NewBookingResources.SendAlternativeOptionRequestModalText,
                    NewBookingResources.SendAlternativeOptionRequestModalButtonText,
                    i18n.AppResources.Cancel,
                    false,
                    null)))
            {
                // The steps run in order and stop at the first exception. The toast appears only
                // after the request succeeds, and EndCreationAsync and the modal pop follow it.
                // The flag is reset in finally either way.
                try
                {
                    IsSendingAlternativeOptionRequest = true;
                    await NewBookingManager.SendAlternativeOptionRequest();
                    DialogViewService.ShowToast(NewBookingResources.SendAlternativeOptionRequestSuccessMessage);
                    await NewBookingManager.EndCreationAsync();
                    await NavigationViewService.PopModalAsync();
                }
                finally
                {
                    IsSendingAlternativeOptionRequest = false;
                }
            }
        }
        #endregion

        #endregion
    }
}
