/*
 * Checks device permissions and, when one is missing, shows a popup offering to open the matching
 * settings screen. IsPermissionGrantedAndRequestIfNot shows the system prompt only when the
 * current status is neither granted, limited nor denied. TryRedirectUserToFeatureSettings and
 * TryRedirectUserToPermissionsSettings each wait for the popup's boolean result and open the
 * location settings or the app settings only when that result is false. The two redirect methods
 * differ in popup name, parameter type and the settings screen they open.
 */
using FenteVel.Mobile.Common.Popup;
using FenteVel.Mobile.Control.Page;
using DaldeZo.Library.Mobile.DependencyInjection;
using DaldeZo.Library.Mobile.Device;
using System;
using System.Threading.Tasks;
using FenteVel.Mobile.i18n;
using DaldeZo.Library.Mobile.Navigation;

namespace FenteVel.Mobile.Managers
{
    public class PermissionsManager : IPermissionsManager
    {
        private readonly IAppInfoDeviceService _appInfoDeviceService;
        private readonly IDialogViewService _dialogViewService;
        private readonly IGeolocationDeviceService _geolocationDeviceService;
        private readonly IPermissionsDeviceService _permissionsDeviceService;

        public PermissionsManager(IDialogViewService dialogViewService, IAppInfoDeviceService appService, IPermissionsDeviceService permissionsDeviceService,IGeolocationDeviceService geolocationDeviceService)
        {
            _dialogViewService = dialogViewService;
            _appInfoDeviceService = appService;
            _permissionsDeviceService = permissionsDeviceService;
            _geolocationDeviceService = geolocationDeviceService;
        }

        /// <inheritdoc />
        public async  Task<bool> IsPermissionGrantedAndRequestIfNot(Permission permission)
        {
            PermissionStatus status = await _permissionsDeviceService.CheckStatusAsync(permission);

            // Limited access counts as granted, so partial access is enough for callers to
            // proceed.
            if (status is PermissionStatus.Granted or PermissionStatus.Limited)
            {
                return true;
            }

            // A denied status returns false without asking again, so the system prompt is reached
            // only from any other status.
            if (status is PermissionStatus.Denied)
            {
                return false;
            }

            // Only a granted or limited answer to the request returns true; every other result,
            // denied included, returns false.
            PermissionStatus newStatus = await _permissionsDeviceService.RequestAsync(permission);
            
            return newStatus is PermissionStatus.Granted or PermissionStatus.Limited;
        }

        /// <inheritdoc />
        public async  Task TryRedirectUserToFeatureSettings(string featureName, string featureDisabledText, Permission featureType)
        {
            // Awaits the bottom popup's boolean result, held as isDismissed; a true result returns
            // at once and opens nothing.
            bool isDismissed = await _dialogViewService.ShowPopupAsync<BottomPopupParameter, bool>(
                "Bottom",
                new BottomPopupParameter(
                    featureName,
                    featureDisabledText,
                    AppResources.GlobalErrorActionText,
                    AppResources.DeviceSettings,
                    null,
                    null,
                    MessageType.Warning,
                    null,
                    true)
                {
                    ValidateActionWhenPopupDismissed = true
                },
                true);

            if (isDismissed)
            {
                return;
            }

            // Only LocationWhenInUse has a settings screen mapped, so any other permission throws
            // NotImplementedException, and it does so after the user has already answered the
            // popup.
            switch (featureType)
            {
                case Permission.LocationWhenInUse:
                    _geolocationDeviceService.ShowLocationSettingsUi();

                    break;
                default:
                    throw new NotImplementedException($"Show settings for the '{featureType}' permission is not implemented yet!");
            }
        }

        /// <inheritdoc />
        public async Task TryRedirectUserToPermissionsSettings(string permissionName, string missingPermissionText)
        {
            // Uses the BottomMessage popup with two action labels; a true result returns at once,
            // a false one goes on to open the app's own settings screen.
            bool isDismissed = await _dialogViewService.ShowPopupAsync<FenteVelPopupParameter, bool>(
                "BottomMessage",
                new FenteVelPopupParameter(
                    permissionName,
                    missingPermissionText,
                    PopupType.Warning,
                    new[]
                    {
                        AppResources.GlobalErrorActionText,
                        AppResources.ApplicationSettings
                    }),
                true);

            if (isDismissed)
            {
                return;
            }

            _appInfoDeviceService.ShowSettingsUi();
        }
    }
}
