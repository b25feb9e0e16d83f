/*
 * Defines a Xamarin.Essentials permission that groups Bluetooth scan and connect, so both are
 * checked and requested together as runtime permissions.
 */
using Xamarin.Essentials;
using System.Collections.Generic;

namespace FenteVel.Mobile.Android.Services.Device.Ble
{
	public class BLEPermission : Permissions.BasePlatformPermission
	{
		public override (string androidPermission, bool isRuntime)[] RequiredPermissions
		{
			get
			{
				// A new array is built on every read of the property.
				return new List<(string androidPermission, bool isRuntime)>
				{
					(global::Android.Manifest.Permission.BluetoothScan, true),
					(global::Android.Manifest.Permission.BluetoothConnect, true)
				}.ToArray();
			}
		}
	}
}
