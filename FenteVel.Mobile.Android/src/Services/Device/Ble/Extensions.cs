/*
 * Translates Android Bluetooth enums into the shared types and back: adapter State maps to
 * BluetoothState, and the shared write type maps to GattWriteType.
 */
using Android.Bluetooth;
using FenteVel.Mobile.Services.Device.Ble.Enum;

namespace FenteVel.Mobile.Android.Services.Device.Ble
{
	public static class Extensions
	{ 
		public static BluetoothState ToBluetoothState(this State state)
		{
			switch (state)
			{
				case State.TurningOff:
					return BluetoothState.TurningOff;
				case State.TurningOn:
					return BluetoothState.TurningOn;
				case State.Off:
					return BluetoothState.Off;
				case State.On:
					return BluetoothState.On;
				// The four connection states from Connected to Disconnecting are all reported as
				// On, so callers see only the adapter's power state.
				case State.Connected:
					return BluetoothState.On;
				case State.Connecting:
					return BluetoothState.On;
				case State.Disconnected:
					return BluetoothState.On;
				case State.Disconnecting:
					return BluetoothState.On;
				// Any value not listed above, including future platform states, becomes Unknown.
				default:
					return BluetoothState.Unknown;
			}
		}
		public static GattWriteType ToPlatform(this CharacteristicWriteType characteristicWriteType)
		{
			switch (characteristicWriteType)
			{
				case CharacteristicWriteType.WithoutResponse:
					return GattWriteType.NoResponse;
				case CharacteristicWriteType.WithResponse:
					return GattWriteType.Default;
				// An unlisted write type falls back to Default, which is a write with response,
				// the same as WithResponse.
				default:
					return GattWriteType.Default;
			}
		}
	}
}
