using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using FenteVel.BusinessObject;
using FenteVel.Mobile.Model;
using FenteVel.Mobile.Services;
using FenteVel.Mobile.Services.Api;
using FenteVel.Mobile.Services.Device;
using TalraLor.BusinessObject;
using Booking = FenteVel.BusinessObject.Booking;
using TalraLor.BusinessObject.HousingInformationExtension;

namespace FenteVel.Mobile.Managers
{
    /// <summary>
    /// Drives a QuanoNo (Tallatra) vehicle through the keyless SDK for the current Tallatra booking:
    /// the SDK session is opened with a token the server signs, then the vehicle is reached over
    /// Bluetooth. Start and stop are confirmed to the server with what the vehicle reports.
    /// Shared by every vehicle access manager, so one SDK session serves them all.
    /// </summary>
    public class SharedTallatraCarSharingManager
    {
        private readonly IAnalyticsService _analyticsService;
        private readonly IKaasSdkService _kaasSdkService;
        private readonly IQuanoNoApiService _quanoNoApiService;

        public SharedTallatraCarSharingManager(IKaasSdkService kaasSdkService, IQuanoNoApiService quanoNoApiService, IAnalyticsService analyticsService)
        {
            _kaasSdkService = kaasSdkService;
            _quanoNoApiService = quanoNoApiService;
            _analyticsService = analyticsService;
        }

        public Booking? CurrentTallatraBooking { get; set; }

        public bool IsConnected { get; private set; }

        /// <summary>
        /// Raised with the new Bluetooth link state of the vehicle.
        /// </summary>
        public event Action<bool>? BluetoothConnectionUpdated;

        /// <summary>
        /// Null when the lock state could not be read.
        /// </summary>
        public Task<bool?> AreVehicleDoorsLocked() => _kaasSdkService.AreVehicleDoorsLocked();

        /// <summary>
        /// Opens the SDK session when needed, then connects; false when any step fails.
        /// </summary>
        public async Task<bool> ConnectToVehicle()
        {
            bool isConnected = await OpenSessionIfNeededAsync().ConfigureAwait(false)
                               && await _kaasSdkService.ScanForVehicle().ConfigureAwait(false)
                               && await _kaasSdkService.ConnectToVehicle().ConfigureAwait(false);

            SetIsConnected(isConnected);

            return isConnected;
        }

        public async Task DisconnectFromVehicle()
        {
            await _kaasSdkService.Disconnect().ConfigureAwait(false);
            SetIsConnected(false);
        }

        public async Task<bool> Lock()
        {
            bool success = await EnsureConnectedAsync().ConfigureAwait(false) && await _kaasSdkService.LockVehicle().ConfigureAwait(false);
            _analyticsService.LogEvent(KaasEvents.LockDoors, success.ToString());

            return success;
        }

        /// <summary>
        /// The vehicle is locked and immobilized, then the server is told the booking stopped.
        /// </summary>
        public async Task<bool> StopBooking()
        {
            if (!await Lock().ConfigureAwait(false) || !await _kaasSdkService.EnableImmobilizer().ConfigureAwait(false))
                return false;

            Booking booking = CurrentTallatraBooking;
            await _quanoNoApiService.StopBooking(booking.Vehicle.HousingNumber, booking.Code, DateTime.UtcNow, false, await GetVehicleInformationsAsync().ConfigureAwait(false)).ConfigureAwait(false);

            return true;
        }

        public async Task<bool> Unlock()
            => await EnsureConnectedAsync().ConfigureAwait(false) && await _kaasSdkService.UnlockVehicle().ConfigureAwait(false);

        /// <summary>
        /// The vehicle is unlocked, then the server is told the booking started.
        /// </summary>
        public async Task<bool> UnlockAndStartBooking()
        {
            if (!await Unlock().ConfigureAwait(false))
                return false;

            Booking booking = CurrentTallatraBooking;
            await _quanoNoApiService.StartBooking(booking.Vehicle.HousingNumber, booking.Code, DateTime.UtcNow, await GetVehicleInformationsAsync().ConfigureAwait(false)).ConfigureAwait(false);

            return true;
        }

        private async Task<bool> EnsureConnectedAsync()
            => IsConnected && await _kaasSdkService.IsConnected().ConfigureAwait(false) || await ConnectToVehicle().ConfigureAwait(false);

        /// <summary>
        /// Mileage, energy, position and lock state as the vehicle gives them; none when it gives
        /// nothing.
        /// </summary>
        private async Task<List<HousingInformation>?> GetVehicleInformationsAsync()
        {
            KaasVehicleData? vehicleData = await _kaasSdkService.GetVehicleData().ConfigureAwait(false);
            _analyticsService.LogEvent(KaasEvents.GetVehicleData, (vehicleData != null).ToString());

            if (vehicleData == null)
                return null;

            return HousingInformationHelper.Instance.SetBasicInformations(DateTime.UtcNow,
                                                                          vehicleData.Kilometers,
                                                                          (short?)vehicleData.FuelLevel,
                                                                          vehicleData.GpsLocation,
                                                                          vehicleData.AreDoorsLocked);
        }

        private async Task<bool> OpenSessionIfNeededAsync()
        {
            bool isSdkInitialized = _kaasSdkService.IsSdkInitialized || await _kaasSdkService.InitKaasSdk().ConfigureAwait(false);
            _analyticsService.LogEvent(KaasEvents.InitSdk, isSdkInitialized.ToString());

            if (!isSdkInitialized || CurrentTallatraBooking?.Vehicle == null)
                return false;

            bool isSessionOpened = await _kaasSdkService.IsSessionOpened().ConfigureAwait(false);
            _analyticsService.LogEvent(KaasEvents.IsSessionOpened, isSessionOpened.ToString());

            if (isSessionOpened)
                return true;

            string? sessionRequestToken = await _kaasSdkService.CreateSessionRequestToken().ConfigureAwait(false);

            if (sessionRequestToken == null)
                return false;

            string openSessionToken = await _quanoNoApiService.InitializeCarSharingSession(sessionRequestToken, CurrentTallatraBooking.Vehicle.Id).ConfigureAwait(false);
            bool sessionWasInitialized = await _kaasSdkService.OpenSession(openSessionToken).ConfigureAwait(false);
            _analyticsService.LogEvent(KaasEvents.SessionWasInitialized, sessionWasInitialized.ToString());

            return sessionWasInitialized;
        }

        private void SetIsConnected(bool isConnected)
        {
            IsConnected = isConnected;
            BluetoothConnectionUpdated?.Invoke(isConnected);
        }
    }
}
