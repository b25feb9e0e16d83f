/*
 * Holds the shared state and the toggle command for the vehicle Bluetooth connecting views, typed
 * by the access manager they talk to. The constructor and InitializeAsync copy the manager's
 * vehicle into Vehicle. Its setter raises notifications for the dependent visibility properties
 * and recomputes IsButtonVisible. The single command disconnects when the connection mode is Ble
 * and connects otherwise. Subclasses call ChangeBleConnectionStateIfNecessary to try an automatic
 * connection, which runs the command only when every guard passes. While registered, manager
 * events keep IsButtonVisible and IsConnectedByBluetooth current.
 */
using FenteVel.BusinessObject;
using FenteVel.Mobile.Managers;
using FenteVel.Mobile.Services.Device.Ble.Enum;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.NewViewModel;
using System;
using System.Windows.Input;
using System.Threading.Tasks;

namespace FenteVel.Mobile.Features.Vehicle.Connecting
{
    public abstract class ConnectingViewModelBase<TVhAccessManager> : ViewModelBase, IConnectingViewModel where TVhAccessManager : VehicleAccessManagerBase
    {
        private bool _isButtonVisible;

        private VehicleBase? _vehicle;

        protected ConnectingViewModelBase(VehicleConnectingViewState vehicleConnectingViewState, TVhAccessManager vehicleAccessManager) : base(CommandMode.SynchronizeExecution, CommandMode.SynchronizeExecution, true)
        {
            VehicleAccessManager = vehicleAccessManager;
            ViewState            = vehicleConnectingViewState;
            // Order matters: VehicleAccessManager and ViewState must be assigned first, because
            // going through the Vehicle setter calls RefreshButtonVisibility, which reads both.
            Vehicle              = VehicleAccessManager.Vehicle;

            ChangeBleConnectionCommand = CommandFactory.CreateCommand(ChangeBleConnexionAsync, CommandMode.SynchronizeExecution);
        }

        public ICommand ChangeBleConnectionCommand { get; protected set; }

        public bool IsButtonVisible
        {
            get => _isButtonVisible;
            set => SetProperty(ref _isButtonVisible, value);
        }

        public bool IsConnectedByBluetooth => VehicleAccessManager.ConnectionMode == VehicleStateConnectionMode.Ble;

        /// <summary>
        /// Image and label share the same rule. They are shown only while a vehicle exists, it
        /// reports not connected, and the view state is not Connected.
        /// </summary>
        public bool IsImageVisible => Vehicle != null && !Vehicle.IsConnected && !Equals(ViewState, VehicleConnectingViewState.Connected);

        public bool IsLabelVisible => Vehicle != null && !Vehicle.IsConnected && !Equals(ViewState, VehicleConnectingViewState.Connected);

        protected TVhAccessManager VehicleAccessManager { get; }

        private VehicleBase? Vehicle
        {
            get => _vehicle;
            set
            {
                // Notifications fire only when the stored reference changes. Re-assigning the same
                // vehicle in InitializeAsync therefore raises nothing.
                if (SetProperty(ref _vehicle, value))
                {
                    OnPropertyChanged(nameof(IsImageVisible));

                    RefreshButtonVisibility();
                    OnPropertyChanged(nameof(IsLabelVisible));

                    OnPropertyChanged(nameof(IsConnectedByBluetooth));
                }
            }
        }

        public async Task DisconnectFromBluetoothIfNeededAsync()
        {
            if (VehicleAccessManager.ConnectionMode == VehicleStateConnectionMode.Ble)
            {
                await VehicleAccessManager.DisconnectFromBluetoothAsync();
            }
        }

        protected override Task InitializeAsync(object parameter)
        {
            // Picks up the manager's vehicle again, in case it differs from the one read at
            // construction.
            Vehicle = VehicleAccessManager.Vehicle;

            return Task.CompletedTask;
        }

        protected override void RegisterToEvents()
        {
            VehicleAccessManager.BleStateUpdated     += OnBleStateUpdated;
            VehicleAccessManager.ConnectionModeChanged += OnBleConnectionChanged;
        }

        protected override void UnregisterFromEvents()
        {
            VehicleAccessManager.BleStateUpdated     -= OnBleStateUpdated;
            VehicleAccessManager.ConnectionModeChanged -= OnBleConnectionChanged;
        }

        protected void ChangeBleConnectionStateIfNecessary()
        {
            // Started without awaiting, so synchronous callers such as property-change handlers
            // can trigger it.
            ChangeBleConnectionStateIfNecessaryAsync().SafeFireAndForget();
        }

        protected void RefreshButtonVisibility()
        {
            // Shown for any view state except Unconnected, provided a vehicle exists and the
            // manager can connect by Bluetooth. For example, Complete with a capable manager shows
            // the button.
            IsButtonVisible = Vehicle != null && VehicleAccessManager.CanConnectByBluetooth && !Equals(ViewState, VehicleConnectingViewState.Unconnected);
        }

        private async Task ChangeBleConnectionStateIfNecessaryAsync()
        {
            // IsLastBleConnectionSuccessful is nullable. Both null and true pass here; only an
            // explicit false blocks the attempt.
            if (IsButtonVisible && !IsConnectedByBluetooth && VehicleAccessManager.IsBleAutoConnectionEnabled && VehicleAccessManager.IsLastBleConnectionSuccessful != false)
            {
                // The awaited capability check comes last, so it is skipped whenever a cheaper
                // condition already fails.
                if (await VehicleAccessManager.CanAutoConnectToBle())
                {
                    // Goes through the command rather than the toggle method directly. Since the
                    // mode is not Ble here, the toggle takes its connect branch.
                    ChangeBleConnectionCommand.ExecuteIfPossible();
                }
            }
        }

        private async Task ChangeBleConnexionAsync()
        {
            if (VehicleAccessManager.ConnectionMode == VehicleStateConnectionMode.Ble)
            {
                await VehicleAccessManager.DisconnectFromBluetoothAsync();
            }
            else
            {
                await VehicleAccessManager.ConnectByBluetoothAsync();
            }
        }

        private void OnBleConnectionChanged()
        {
            // Only notifies, because button visibility does not depend on the connection mode.
            OnPropertyChanged(nameof(IsConnectedByBluetooth));
        }

        private void OnBleStateUpdated(BluetoothState state)
        {
            // The reported state is not used; visibility is recomputed from the manager's
            // properties.
            RefreshButtonVisibility();
        }
    }
}
