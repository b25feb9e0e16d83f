// Stands in for 009's AndroidBluetoothPermissionsService (the BLUETOOTH_SCAN and BLUETOOTH_CONNECT
// runtime permissions): asked through Xamarin.Essentials' Permissions, which grants everything on
// this machine.
using System.Threading.Tasks;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Device.Xamarin.Helpers;
using Xamarin.Essentials;
using PermissionStatus = DaldeZo.Library.Mobile.Device.PermissionStatus;

namespace HeadlessDevice
{
    public class BluetoothPermissionService : IBluetoothPermissionService
    {
        public async Task<PermissionStatus> CheckBluetoothPermissionStatus()
            => (await Permissions.CheckStatusAsync<BluetoothPermission>()).ToRenvatorPermissionStatus();

        public async Task<PermissionStatus> RequestBluetoothPermission()
            => (await Permissions.RequestAsync<BluetoothPermission>()).ToRenvatorPermissionStatus();

        private class BluetoothPermission : Permissions.BasePermission
        {
        }
    }
}
