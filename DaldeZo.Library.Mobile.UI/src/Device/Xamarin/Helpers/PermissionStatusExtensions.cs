/*
 * Translates a Xamarin.Essentials permission status into the library's PermissionStatus enum.
 */
using DaldeZo.Library.Mobile.Device;
using EssentialsPermissionStatus = Xamarin.Essentials.PermissionStatus;

namespace DaldeZo.Library.Mobile.Device.Xamarin.Helpers
{
    public static class PermissionStatusExtensions
    {
        /// <summary>
        /// The library's status of the same name.
        /// </summary>
        public static PermissionStatus ToRenvatorPermissionStatus(this EssentialsPermissionStatus permissionStatus)
        {
            // The names match one to one. Essentials' Unknown and any unlisted value fall to
            // Unknown, so the library's Limited is never produced by this mapping.
            return permissionStatus switch
            {
                EssentialsPermissionStatus.Denied => PermissionStatus.Denied,
                EssentialsPermissionStatus.Disabled => PermissionStatus.Disabled,
                EssentialsPermissionStatus.Granted => PermissionStatus.Granted,
                EssentialsPermissionStatus.Restricted => PermissionStatus.Restricted,
                _ => PermissionStatus.Unknown
            };
        }
    }
}
