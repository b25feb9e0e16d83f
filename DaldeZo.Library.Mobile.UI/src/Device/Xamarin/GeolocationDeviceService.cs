using System;
using System.Threading.Tasks;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Model.Mathematics;
using AppInfo = Xamarin.Essentials.AppInfo;
using FeatureNotEnabledException = Xamarin.Essentials.FeatureNotEnabledException;
using Geolocation = Xamarin.Essentials.Geolocation;
using GeolocationAccuracy = Xamarin.Essentials.GeolocationAccuracy;
using GeolocationRequest = Xamarin.Essentials.GeolocationRequest;
using Location = Xamarin.Essentials.Location;

namespace DaldeZo.Library.Mobile.Device.Xamarin
{
    /// <summary>
    /// The user's position, through Xamarin.Essentials. Once listening has started, the position is
    /// read again every <see cref="ListeningInterval"/> and each change is raised as
    /// <see cref="UserGeographicalLocationChanged"/>.
    /// </summary>
    public class GeolocationDeviceService : IGeolocationDeviceService
    {
        static readonly TimeSpan ListeningInterval = TimeSpan.FromSeconds(10);
        static readonly GeolocationRequest Request = new GeolocationRequest(GeolocationAccuracy.Medium, TimeSpan.FromSeconds(10));

        bool _isListening;
        GeographicalLocation? _lastLocation;

        public event Action<GeographicalLocation> UserGeographicalLocationChanged;

        /// <summary>
        /// The last known position, else a new fix; null when there is none or it fails (location
        /// off, permission refused).
        /// </summary>
        public async Task<GeographicalLocation?> GetLocationSafeAsync()
        {
            try
            {
                Location location = await Geolocation.GetLastKnownLocationAsync()
                    ?? await Geolocation.GetLocationAsync(Request);
                return location is null ? null : new GeographicalLocation(location.Latitude, location.Longitude);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// False only when the device reports its location service switched off.
        /// </summary>
        public async Task<bool> IsGpsEnabledAsync()
        {
            try
            {
                await Geolocation.GetLocationAsync(Request);
                return true;
            }
            catch (FeatureNotEnabledException)
            {
                return false;
            }
        }

        public void ShowLocationSettingsUi() => AppInfo.ShowSettingsUI();

        /// <summary>
        /// Starts listening on the first call; true once listening, false when no position can be
        /// read.
        /// </summary>
        public async Task<bool> StartListeningForegroundIfNeededAsync()
        {
            if (_isListening)
                return true;

            if (await GetLocationSafeAsync() is not GeographicalLocation location)
                return false;

            _isListening = true;
            OnLocation(location);
            global::Xamarin.Forms.Device.StartTimer(ListeningInterval, () =>
            {
                _ = ReadLocationAsync();
                return _isListening;
            });
            return true;
        }

        async Task ReadLocationAsync()
        {
            if (await GetLocationSafeAsync() is GeographicalLocation location)
                OnLocation(location);
        }

        void OnLocation(GeographicalLocation location)
        {
            if (_lastLocation.Equals(location))
                return;

            _lastLocation = location;
            UserGeographicalLocationChanged?.Invoke(location);
        }
    }
}
