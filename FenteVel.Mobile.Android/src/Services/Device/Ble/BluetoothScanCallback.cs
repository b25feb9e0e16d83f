/*
 * Adapts Android's ScanCallback to two delegates, one for single scan results and one for failure
 * codes. Only results that arrive through OnScanResult are forwarded; batch results reach only the
 * base class.
 */
using Android.Bluetooth.LE;
using System;

namespace FenteVel.Mobile.Android.Services.Device.Ble
{
	public class BluetoothScanCallback : ScanCallback
	{
		private readonly Action<ScanFailure> _onScanFailed;
		private readonly Action<ScanResult?> _onScanResult;

		public BluetoothScanCallback(
			Action<ScanResult?> onScanResults,
			Action<ScanFailure> onScanFailed)
		{
			_onScanResult = onScanResults;
			_onScanFailed = onScanFailed;
		}

		public override void OnScanFailed([global::Android.Runtime.GeneratedEnum] ScanFailure errorCode)
		{
			base.OnScanFailed(errorCode);
			_onScanFailed(errorCode);
		}

		public override void OnScanResult([global::Android.Runtime.GeneratedEnum] ScanCallbackType callbackType, ScanResult? result)
		{
			base.OnScanResult(callbackType, result);
			// Null results stop here, so the result delegate never receives null even though its
			// parameter is nullable.
			if (result is null) { return; }
			_onScanResult(result);
		}
	}
}
