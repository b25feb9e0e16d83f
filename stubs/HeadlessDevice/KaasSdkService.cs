// Stands in for 009's KaasSdkServiceImplementationAndroid (the Tallatra KaaS SDK reaching the
// vehicle over Bluetooth): one vehicle held in memory. A session opens with the token the server
// signed, the vehicle is then seen and connected, lock and unlock change its doors, and its data
// is read back from that state.
using System;
using System.Threading.Tasks;
using FenteVel.Mobile.Model;
using FenteVel.Mobile.Services.Device;
using Geolocation = TalraLor.BusinessObject.Geolocation;
using Location = Xamarin.Essentials.Location;

namespace HeadlessDevice
{
    public class KaasSdkService : IKaasSdkService
    {
        // The vehicle's meters, as the SDK reports them (battery voltage scaled by 1000, as 009
        // reads it).
        private const int Kilometers = 12000;
        private const float FuelLevel = 75;
        private const float BatteryVoltage = 12600;

        private bool _isSessionOpened;
        private bool _isConnected;
        private string _selectedVirtualKey;
        private bool _areVehicleDoorsLocked = true;

        public bool IsSdkInitialized { get; private set; }

        public Task<bool> InitKaasSdk()
        {
            IsSdkInitialized = true;
            return Task.FromResult(true);
        }

        public Task<string> CreateSessionRequestToken() => Task.FromResult(Guid.NewGuid().ToString("N"));

        public Task<bool> OpenSession(string openSessionToken)
        {
            _isSessionOpened = !string.IsNullOrEmpty(openSessionToken);
            return Task.FromResult(_isSessionOpened);
        }

        public Task<bool> IsSessionOpened() => Task.FromResult(_isSessionOpened);

        public Task<bool> CloseSession()
        {
            _isSessionOpened = false;
            _isConnected = false;
            _selectedVirtualKey = null;
            return Task.FromResult(true);
        }

        public Task SelectVirtualKey(string virtualKeyId)
        {
            _selectedVirtualKey = virtualKeyId;
            return Task.CompletedTask;
        }

        public Task<string> GetSelectedVirtualKey() => Task.FromResult(_selectedVirtualKey);

        // The vehicle is in reach once a session is open.
        public Task<bool> ScanForVehicle() => Task.FromResult(_isSessionOpened);

        public Task<bool> ConnectToVehicle()
        {
            _isConnected = _isSessionOpened;
            return Task.FromResult(_isConnected);
        }

        public Task<bool> IsConnected() => Task.FromResult(_isConnected);

        public Task<bool> Disconnect()
        {
            _isConnected = false;
            return Task.FromResult(true);
        }

        public Task<bool> LockVehicle()
        {
            if (_isConnected)
                _areVehicleDoorsLocked = true;
            return Task.FromResult(_isConnected);
        }

        // Unlocking also disables the immobilizer, as the phone's one command does.
        public Task<bool> UnlockVehicle()
        {
            if (_isConnected)
                _areVehicleDoorsLocked = false;
            return Task.FromResult(_isConnected);
        }

        public Task<bool> EnableImmobilizer() => Task.FromResult(_isConnected);

        public Task<bool?> AreVehicleDoorsLocked() => Task.FromResult((bool?)_areVehicleDoorsLocked);

        // The vehicle stands where the phone is (Xamarin.Essentials' DeviceSettings.Location).
        public async Task<KaasVehicleData> GetVehicleData()
        {
            if (!_isConnected)
                return null;

            Location location = await Xamarin.Essentials.Geolocation.GetLastKnownLocationAsync();
            return new KaasVehicleData
            {
                Kilometers = Kilometers,
                FuelLevel = FuelLevel,
                GpsLocation = location == null ? null : new Geolocation((decimal)location.Latitude, (decimal)location.Longitude, DateTime.Now),
                AreDoorsLocked = _areVehicleDoorsLocked,
                BatteryVoltage = BatteryVoltage
            };
        }
    }
}
