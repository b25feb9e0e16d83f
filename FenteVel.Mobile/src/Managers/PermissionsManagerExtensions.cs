using FenteVel.Mobile.i18n;
using DaldeZo.Library.Mobile.DependencyInjection;
using DaldeZo.Library.Mobile.Device;
using System.Threading.Tasks;

namespace FenteVel.Mobile.Managers
{
    /// <summary>
    /// Helpers that chain the permission check with the matching redirect to settings.
    /// </summary>
    public static class PermissionsManagerExtensions
    {
        /// <summary>
        /// Check if location with GPS sensor is enabled and if so, check the granted permission.
        /// If permission isn't granted: First time it would request it, next time it will open the settings view and inform the user.
        /// If GPS is deactivated, it will open the GPS settings view and inform the user.
        /// </summary>
        /// <param name="permissionsManager">Manager containing location permission manager method</param>
        /// <param name="missingPermissionText">Text to inform user about location permission</param>
        /// <param name="geolocationDisabledText">Text to inform user about location permission</param>
        /// <returns>True if:
        /// Location permission granted
        /// False if:
        /// App doesn't have location permission
        /// User deactivated gps sensor</returns>
        public static async Task<bool> CheckOrRequestLocationInUsePermission(this IPermissionsManager permissionsManager, string missingPermissionText = null, string geolocationDisabledText = null)
        {
            // Define with this bool if the operation is a success or not -> Future pruposes might bring mor context
            bool granted = await permissionsManager.IsPermissionGrantedAndRequestIfNot(Permission.LocationWhenInUse);
            // The redirect only informs the user, so the result stays false even if permission is
            // granted in the settings afterwards.
            if (!granted)
            {
                // The geolocation service is resolved from the injector because the extension
                // method cannot receive it through its constructor.
                IGeolocationDeviceService geolocationDeviceService = Injector.GetInstance<IGeolocationDeviceService>();
                
                // if permission status is already denied but gps is actived, we opens the setting permission view
                if (await geolocationDeviceService.IsGpsEnabledAsync())
                {
                    // With GPS on, the missing piece is the app permission, so the user is sent to
                    // the app settings.
                    await permissionsManager.TryRedirectUserToPermissionsSettings(AppResources.UnauthorizedGeolocationAccess,
                        missingPermissionText ?? AppResources.UnauthorizedGeolocationModalText);
                }
                else
                {
                    // Try redirect user to settings asking him to enable location use -> 
                    await permissionsManager.TryRedirectUserToFeatureSettings(AppResources.GeolocationDisabled_Title,
                                                                     geolocationDisabledText ?? AppResources.GeolocationDisabled_Description,
                                                                     Permission.LocationWhenInUse);
                }
            }

            // This value reflects only the permission check and ignores whether GPS is enabled.
            return granted;
        }
    }
}
