/*
 * Checks or requests a runtime permission by mapping each library Permission to its
 * Xamarin.Essentials type, then converting the returned status with ToRenvatorPermissionStatus.
 * Both methods repeat the same three cases, so a new Permission value must be added to each
 * switch. Otherwise it throws.
 */
using System;
using System.Threading.Tasks;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Device.Xamarin.Helpers;
using Permissions = Xamarin.Essentials.Permissions;

namespace DaldeZo.Library.Mobile.Device.Xamarin
{
    /// <summary>
    /// Runtime permissions, through Xamarin.Essentials. Essentials has no Bluetooth permission: the
    /// platform checks it (IBluetoothPermissionService), so here it counts as granted.
    /// </summary>
    public class PermissionsDeviceService : IPermissionsDeviceService
    {
        public async Task<PermissionStatus> CheckStatusAsync(Permission permission)
        {
            return permission switch
            {
                Permission.Camera => (await Permissions.CheckStatusAsync<Permissions.Camera>()).ToRenvatorPermissionStatus(),
                Permission.LocationWhenInUse => (await Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>()).ToRenvatorPermissionStatus(),
                Permission.Bluetooth => PermissionStatus.Granted,
                _ => throw new ArgumentOutOfRangeException(nameof(permission), permission, null)
            };
        }

        public async Task<PermissionStatus> RequestAsync(Permission permission)
        {
            return permission switch
            {
                Permission.Camera => (await Permissions.RequestAsync<Permissions.Camera>()).ToRenvatorPermissionStatus(),
                Permission.LocationWhenInUse => (await Permissions.RequestAsync<Permissions.LocationWhenInUse>()).ToRenvatorPermissionStatus(),
                Permission.Bluetooth => PermissionStatus.Granted,
                _ => throw new ArgumentOutOfRangeException(nameof(permission), permission, null)
            };
        }
    }
}
