/*
 * Reports and requests the Bluetooth scan and connect runtime permissions, using the BLEPermission
 * set. Devices below API level S (Android 12) have no such runtime permissions, so both methods
 * return Granted there. On newer devices the Xamarin.Essentials status is converted into the
 * library's own PermissionStatus.
 */
using Android.OS;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Device.Xamarin.Helpers;
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;
using PermissionStatus = DaldeZo.Library.Mobile.Device.PermissionStatus;

namespace FenteVel.Mobile.Android.Services.Device.Ble
{
	public class AndroidBluetoothPermissionsService : IBluetoothPermissionService
	{
		public async Task<PermissionStatus> CheckBluetoothPermissionStatus()
		{
			return Build.VERSION.SdkInt >= BuildVersionCodes.S
				? (await Permissions.CheckStatusAsync<BLEPermission>()).ToRenvatorPermissionStatus()
				: PermissionStatus.Granted;
		}

		public async Task<PermissionStatus> RequestBluetoothPermission()
		{
			// No prompt is shown below API level S, which matches what
			// CheckBluetoothPermissionStatus reports for those devices.
			if (Build.VERSION.SdkInt < BuildVersionCodes.S)
				return PermissionStatus.Granted;
			var status = await Permissions.RequestAsync<BLEPermission>();
			return status.ToRenvatorPermissionStatus();
		}
	}
}
