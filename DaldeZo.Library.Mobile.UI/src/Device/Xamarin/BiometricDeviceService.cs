/*
 * Puts the cross-platform fingerprint plugin behind the library's biometric interface and
 * translates the plugin's results into the library's own types; availability is passed straight
 * through.
 */
using System.Threading.Tasks;
using DaldeZo.Library.Mobile.Device;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;
using FingerprintAuthenticationType = Plugin.Fingerprint.Abstractions.AuthenticationType;

namespace DaldeZo.Library.Mobile.Device.Xamarin
{
    /// <summary>
    /// Fingerprint or face authentication, through Plugin.Fingerprint.
    /// </summary>
    public class BiometricDeviceService : IBiometricDeviceService
    {
        public async Task<bool> AuthenticateAsync(string title, string reason)
        {
            FingerprintAuthenticationResult result =
                await CrossFingerprint.Current.AuthenticateAsync(new AuthenticationRequestConfiguration(title, reason));
            // Only the success flag is passed on, so every other outcome reaches the caller as
            // plain false, without its status or message.
            return result.Authenticated;
        }

        public async Task<AuthenticationType> GetAuthenticationTypeAsync()
        {
            // Any plugin kind other than fingerprint or face maps to None.
            return await CrossFingerprint.Current.GetAuthenticationTypeAsync() switch
            {
                FingerprintAuthenticationType.Fingerprint => AuthenticationType.Fingerprint,
                FingerprintAuthenticationType.Face => AuthenticationType.Face,
                _ => AuthenticationType.None
            };
        }

        public Task<bool> IsAvailableAsync() => CrossFingerprint.Current.IsAvailableAsync();
    }
}
