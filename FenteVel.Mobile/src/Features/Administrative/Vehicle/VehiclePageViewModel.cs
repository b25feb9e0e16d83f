/*
 * Backs the administrative screen for one vehicle. It resolves a vehicle access manager for that
 * vehicle and hands it to the opening and connecting child view models, then shows the vehicle's
 * state, battery readings, next booking and new anomaly count. InitializeAsync starts the child
 * view models and loads remote data. After that, the access manager's VehicleUpdated event
 * replaces Vehicle, and its setter pushes each new vehicle into the derived texts, the autonomy
 * bar, the options view model and the two state pickers. Commands change the activation and
 * immobilizer states, synchronize pending actions over Bluetooth, start an inventory or close the
 * page.
 */
namespace FenteVel.Mobile.Features.Administrative.Vehicle
{
    using System;
    using System.ComponentModel;
    using System.Threading.Tasks;
    using System.Windows.Input;
    using Resources;
    using i18n;
    using Features.Vehicle.Connecting;
    using Features.Vehicle.Options;
    using Features.Bookings.Resources;
    using BusinessObject;
    using Control.Page;
    using CommunityToolkit.Mvvm.ComponentModel;
    using Features.VehicleAutonomy;
    using Features.VehicleOpening;
    using DaldeZo.Library.Mobile.Command;
    using DaldeZo.Library.Mobile.DependencyInjection;
    using DaldeZo.Library.Mobile.Navigation;
    using DaldeZo.Library.Mobile.ViewModel;
    using DaldeZo.Library.Notify;
    using Services.Api;
    using Managers;
    using Managers.VirtualKey;

    public sealed class VehiclePageViewModel : PageViewModelBase
    {
        private readonly IBookingApiService _bookingApiService;
        private readonly IDialogViewService _dialogViewService;
        private readonly ICustomerManager _customerManager;
        private readonly IInventoryManager _inventoryManager;
        private readonly INavigationViewService _navigationViewService;
        private readonly VehicleAccessManager _vehicleAccessManager;
        private bool _hasNextBooking;
        private int _newAnomaliesCount;
        private Booking _nextBooking;
        private string _selectedActiveState;
        private string _selectedImmobilizerState;
        private VehicleBase _vehicle;

        public VehiclePageViewModel(
            INavigationViewService navigationViewService,
            IDialogViewService dialogViewService,
            IBookingApiService bookingApiService,
            ICustomerManager customerManager,
            IInventoryManager inventoryManager,
            VehicleOptionsViewModel vehicleOptionsViewModel,
            VehicleBase vehicleBase)
        {
            _navigationViewService = navigationViewService;
            _dialogViewService = dialogViewService;
            _bookingApiService = bookingApiService;
            _customerManager = customerManager;
            _inventoryManager = inventoryManager;
            VehicleOptionsViewModel = vehicleOptionsViewModel;

            AutonomyViewModel = Injector.GetInstance<AutonomyViewModel>();
            // The access manager is built for this vehicle and then passed to both the opening and
            // connecting view models; this view model disposes it in CleanUpAsync.
            _vehicleAccessManager = Injector.GetInstance<VehicleAccessManager>(vehicleBase);
            OpeningViewModelBase = Injector.GetInstance<VehicleOpeningViewModel>(_vehicleAccessManager);
            VehicleConnectingViewModel = Injector.GetInstance<VehicleConnectingViewModel>(_vehicleAccessManager);

            RegisterSubViewModels(AutonomyViewModel, OpeningViewModelBase, VehicleOptionsViewModel);

            CloseCommand = CommandFactory.CreateCommand(
                CloseAsync,
                CommandMode.Asynchronous);
            SetActivateStateCommand = CommandFactory.CreateCommand(
                SetActivateStateAsync,
                CommandMode.Asynchronous);
            SetImmobilizerStateCommand = CommandFactory.CreateCommand(
                SetImmobilizerStateAsync,
                CommandMode.Asynchronous);
            SynchronizeActionsCommand = CommandFactory.CreateCommand(
                SynchronizeActions,
                CommandMode.Asynchronous);
            StartInventoryCommand = CommandFactory.CreateCommand(
                StartInventoryAsync,
                CommandMode.Asynchronous);

            // Vehicle is assigned last because its setter calls into AutonomyViewModel and
            // VehicleOptionsViewModel, which must already be set. NextBooking starts as a freshly
            // constructed Booking until InitializeAsync replaces it.
            Vehicle = vehicleBase;
            NextBooking = new Booking();
        }

        public AutonomyViewModel AutonomyViewModel { get; }

        public bool HasNewAnomalies => NewAnomaliesCount > 0;

        public bool HasNextBooking {
            get => _hasNextBooking;
            set => this.Set(ref _hasNextBooking, value);
        }

        /// <summary>
        /// Recomputed on every read; its change notification is raised from
        /// VehicleConnectingViewModelOnPropertyChanged whenever the connecting view model's
        /// IsButtonVisible changes.
        /// </summary>
        public bool IsSynchronizeActionButtonVisible =>
            VehicleConnectingViewModel.IsButtonVisible && _customerManager.State.Value.VirtualKeyEnabled;

        /// <summary>
        /// Reads the value as thousandths of a volt and shows it with one decimal in the current
        /// culture: 12345 becomes 12.345, shown as "12.3V". A missing vehicle or a null value shows
        /// the not-applicable text.
        /// </summary>
        public string MinBatteryLevel {
            get {
                var vehicleMinBatteryLevel = Vehicle?.MinBatteryLevel;
                return vehicleMinBatteryLevel is null
                           ? AppResources.NotApplicable
                           : $"{vehicleMinBatteryLevel / 1000f:F1}{"V"}";
            }
        }

        /// <summary>
        /// HasNewAnomalies is derived from this count, so it is raised here by hand; a count of 0
        /// hides the anomalies indicator, and 1 or more shows it.
        /// </summary>
        public int NewAnomaliesCount {
            get => _newAnomaliesCount;
            set {
                this.Set(ref _newAnomaliesCount, value);
                RaisePropertyChanged(nameof(NewAnomaliesCount));
                RaisePropertyChanged(nameof(HasNewAnomalies));
            }
        }

        /// <summary>
        /// A null booking counts as no next booking, and so does one whose
        /// TheoreticalStartDateLocal is still DateTime.MinValue; either case sets HasNextBooking to
        /// false.
        /// </summary>
        public Booking NextBooking {
            get => _nextBooking;
            private set {
                this.Set(ref _nextBooking, value);
                HasNextBooking = NextBooking != null && NextBooking.TheoreticalStartDateLocal != DateTime.MinValue;
            }
        }

        public OpeningViewModelBase OpeningViewModelBase { get; }

        public string SelectedActiveState {
            get => _selectedActiveState;
            set => this.Set(ref _selectedActiveState, value);
        }

        public string SelectedImmobilizerState {
            get => _selectedImmobilizerState;
            set => this.Set(ref _selectedImmobilizerState, value);
        }

        public ICommand SetActivateStateCommand { get; }

        public ICommand SetImmobilizerStateCommand { get; }

        public ICommand StartInventoryCommand { get; set; }

        public ICommand SynchronizeActionsCommand { get; }

        /// <summary>
        /// VehicleBatteryVoltage and MinBatteryLevel are computed from Vehicle, so they are raised
        /// by hand. The autonomy bar and the options view model receive every new vehicle,
        /// including null.
        /// </summary>
        public VehicleBase Vehicle {
            get => _vehicle;
            private set {
                this.Set(ref _vehicle, value);
                RaisePropertyChanged(nameof(VehicleBatteryVoltage));
                RaisePropertyChanged(nameof(MinBatteryLevel));
                AutonomyViewModel.UpdateEnergyLeftBarPercentage(Vehicle);
                VehicleOptionsViewModel.Vehicle = _vehicle;

                // On a null vehicle, the active state selection keeps its previous text.
                if (value != null) {
                    SelectedActiveState = value.Active
                                              ? AdministrativeResources.Activated
                                              : AdministrativeResources.Deactivated;
                }

                // When ImmobilizerEnable has no value, the immobilizer selection is left as it
                // was.
                if (value != null && value.ImmobilizerEnable != null)
                    SelectedImmobilizerState = value.ImmobilizerEnable.Value
                                                   ? AdministrativeResources.Activated
                                                   : AdministrativeResources.Deactivated;
            }
        }

        /// <summary>
        /// Same thousandths-to-volts formatting as MinBatteryLevel, applied to BatteryVoltage.
        /// </summary>
        public string VehicleBatteryVoltage {
            get {
                var vehicleBatteryVoltage = Vehicle?.BatteryVoltage;
                return vehicleBatteryVoltage is null
                           ? AppResources.NotApplicable
                           : $"{vehicleBatteryVoltage / 1000f:F1}{"V"}";
            }
        }

        public VehicleConnectingViewModel VehicleConnectingViewModel { get; }

        /// <summary>
        /// Reads Vehicle without a null check, so it requires a vehicle to be set.
        /// </summary>
        public bool VehicleModelTypeIsNotBike => Vehicle.VehicleType != Wheeler.Entities.VehicleModelType.Bike;

        public VehicleOptionsViewModel VehicleOptionsViewModel { get; }

        /// <summary>
        /// The access manager was obtained from the injector by this view model, so it is disposed
        /// here before the base cleanup runs.
        /// </summary>
        protected override Task CleanUpAsync()
        {
            _vehicleAccessManager.Dispose();
            return base.CleanUpAsync();
        }

        /// <summary>
        /// The child view models are started before the access manager update runs. The booking and
        /// anomaly lookups come last and read whatever Vehicle holds at that point, using its Id
        /// for the booking request.
        /// </summary>
        protected override async Task InitializeAsync()
        {
            await OpeningViewModelBase.StartCommand.ExecuteIfPossibleAsync();
            await VehicleConnectingViewModel.StartCommand.ExecuteIfPossibleAsync();
            await _vehicleAccessManager.UpdateIfNeededAsync();
            NextBooking = await _bookingApiService.GetNextBookingFromVehicleAsync(Vehicle.Id);
            NewAnomaliesCount = await _inventoryManager.GetNewAnomaliesCount(Vehicle);
        }

        /// <summary>
        /// Every subscription here is mirrored in UnregisterFromEvents, and a handler added to one
        /// method must be added to the other to keep them paired.
        /// </summary>
        protected override void RegisterToEvents()
        {
            _vehicleAccessManager.VehicleUpdated += OnVehicleUpdated;
            _vehicleAccessManager.RequestTimeout += OnVehicleAccessRequestTimeout;

            VehicleConnectingViewModel.PropertyChanged += VehicleConnectingViewModelOnPropertyChanged;
        }

        protected override void UnregisterFromEvents()
        {
            _vehicleAccessManager.VehicleUpdated -= OnVehicleUpdated;
            _vehicleAccessManager.RequestTimeout -= OnVehicleAccessRequestTimeout;

            VehicleConnectingViewModel.PropertyChanged -= VehicleConnectingViewModelOnPropertyChanged;
        }

        /// <summary>
        /// Disconnects Bluetooth, when the connecting view model finds it needed, before popping
        /// this modal page.
        /// </summary>
        private async Task CloseAsync()
        {
            await VehicleConnectingViewModel.DisconnectFromBluetoothIfNeededAsync();

            await _navigationViewService.PopModalAsync();
        }

        /// <summary>
        /// Compares against the localized resource text, so SelectedActiveState must hold exactly
        /// those strings. Any selection other than Activated asks for a reason in the
        /// DeactivationReason popup. On validation, the vehicle is disabled with that reason; on
        /// cancel, the selection is set back to Activated and nothing is sent. Choosing Activated
        /// enables the vehicle without a reason.
        /// </summary>
        private async Task SetActivateStateAsync()
        {
            if (SelectedActiveState != AdministrativeResources.Activated) {
                var deactivationReasonPopupResult =
                    await _dialogViewService.ShowPopupAsync<DeactivationReason.DeactivationReasonPopupResult>(
                        "DeactivationReason",
                        true);

                if (deactivationReasonPopupResult.IsOk)
                    await _vehicleAccessManager.EnableVehicleAsync(false, deactivationReasonPopupResult.Reason);
                else SelectedActiveState = AdministrativeResources.Activated;
            }
            else {
                await _vehicleAccessManager.EnableVehicleAsync(true);
            }
        }

        /// <summary>
        /// Activated enables the immobilizer; any other selection, including null, disables it.
        /// </summary>
        private async Task SetImmobilizerStateAsync()
        {
            if (SelectedImmobilizerState == AdministrativeResources.Activated) {
                await _vehicleAccessManager.EnableVehicleImmobilizerAsync();
            }
            else {
                await _vehicleAccessManager.DisableVehicleImmobilizer();
            }
        }

        /// <summary>
        /// The inventory is started for this vehicle before the anomalies page is pushed.
        /// </summary>
        private async Task StartInventoryAsync()
        {
            await _inventoryManager.StartNewManagerInventory(Vehicle);
            await _navigationViewService.NewPushModalAsync("AnomaliesAdmin");
        }

        /// <summary>
        /// Without a Bluetooth connection, it shows a warning and stops. Otherwise it shows the
        /// virtual key configuration popup, runs the vehicle update and closes that popup, then
        /// reports the outcome. HandledUnknownError shows nothing more. Success and NoEmobMessage
        /// show the success popup, and every other result shows the failure warning.
        /// </summary>
        private async Task SynchronizeActions()
        {
            if (!VehicleConnectingViewModel.IsConnectedByBluetooth) {
                await _dialogViewService.ShowPopupAsync<BottomPopupParameter, bool>(
                    "Bottom",
                    new BottomPopupParameter(
                        AdministrativeResources.SynchronizeActions_NoBle_Title,
                        AdministrativeResources.SynchronizeActions_NoBle_Description,
                        AppResources.GlobalErrorActionText,
                        null,
                        MessageType.Warning));
                return;
            }

            var popupParameter = new BottomPopupParameter(
                BookingsResources.VirtualKeyConfiguration_Title,
                BookingsResources.VirtualKeyConfiguration_Description,
                MessageType.Normal);
            await _dialogViewService.ShowPopupAsync<BottomPopupParameter>(
                "Bottom",
                popupParameter);
            var result = await _vehicleAccessManager.UpdateVehicleAsync();
            await _dialogViewService.ClosePopupAsync();

            if (result == UpdateVehicleResult.HandledUnknownError)
                return;

            if (result is not UpdateVehicleResult.Success and not UpdateVehicleResult.NoEmobMessage)
                await _dialogViewService.ShowPopupAsync<BottomPopupParameter, bool>(
                    "Bottom",
                    new BottomPopupParameter(
                        AdministrativeResources.SynchronizeActions_UpdateVehicle_Failed_Title,
                        AdministrativeResources.SynchronizeActions_UpdateVehicle_Failed_Description,
                        AppResources.GlobalErrorActionText,
                        null,
                        MessageType.Warning));
            else
                await _dialogViewService.ShowPopupAsync<BottomPopupParameter, bool>(
                    "Bottom",
                    new BottomPopupParameter(
                        AdministrativeResources.SynchronizeActions_UpdateVehicle_Succeed_Title,
                        AdministrativeResources.SynchronizeActions_UpdateVehicle_Succeed_Description,
                        AppResources.GlobalErrorActionText,
                        null,
                        MessageType.Normal));
        }

        /// <summary>
        /// A timed-out access request re-runs the page's StartCommand when that command can
        /// execute.
        /// </summary>
        private void OnVehicleAccessRequestTimeout()
        {
            StartCommand.ExecuteIfPossible();
        }

        /// <summary>
        /// Assigning through the Vehicle setter refreshes the derived texts, the child view models
        /// and the state selections.
        /// </summary>
        private void OnVehicleUpdated(VehicleBase updatedVehicle)
        {
            Vehicle = updatedVehicle;
        }

        private void VehicleConnectingViewModelOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(VehicleConnectingViewModel.IsButtonVisible)) {
                RaisePropertyChanged(nameof(IsSynchronizeActionButtonVisible));
            }
        }
    }
}
