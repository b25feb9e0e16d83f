/*
 * Checks the device's GPS provider switch and opens the system location settings screen. It deals
 * with whether location is turned on, not with the app's location permission.
 */
using Android.App;
using Android.Content;
using Android.Locations;
using DaldeZo.Library.Mobile.Device;
using System.Threading.Tasks;

namespace FenteVel.Mobile.Android.Services.Device.Gps
{
    public class GpsPermissionService : IGpsPermissionService
    {
        public Task<bool> IsGpsEnabledAsync()
        {
            var locationManager = (LocationManager?)Application.Context.GetSystemService(Context.LocationService);

            // If the LocationManager cannot be obtained, the method reports false, the same as GPS
            // being off.
            return Task.FromResult(locationManager?.IsProviderEnabled(LocationManager.GpsProvider) ?? false);
        }

        public void ShowLocationSettingsUi()
        {
            var intent = new Intent(global::Android.Provider.Settings.ActionLocationSourceSettings);
            // NewTask is required because the activity is started from the application context
            // rather than from an activity.
            intent.AddFlags(ActivityFlags.NewTask);
            Application.Context.StartActivity(intent);
        }
    }
}
