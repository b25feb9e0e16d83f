/*
 * Binds a Java scanner whose scans are tied to an Android PendingIntent. ScanBleDeviceInBackground
 * takes the PendingIntent, settings and filters. OnScanResultReceived turns a received Intent into
 * a list of ScanResult. StopBackgroundBleScan takes only a PendingIntent, the same kind of object
 * that starting a scan receives first.
 */
using Android.App;
using Android.Content;
using Com.Calvetor.Rxandroidble2.Internal.Scan;
using Com.Calvetor.Rxandroidble2.Scan;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Calvetor.Rxandroidble2.Scan
{
    /// <summary>
    /// Interface defining a background scanner
    /// </summary>
    [global::Android.Runtime.Register ("com/calvetor/rxandroidble2/scan/BackgroundScanner", "", "Com.Calvetor.Rxandroidble2.Scan.IBackgroundScannerInvoker")]
	public interface IBackgroundScanner : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

        /// <summary>
        /// The JNI return type is java.util.List, presented here as IList&lt;ScanResult&gt;, and p0
        /// is an Android Intent.
        /// </summary>
        [global::Android.Runtime.Register ("onScanResultReceived", "(Landroid/content/Intent;)Ljava/util/List;", "GetOnScanResultReceived_Landroid_content_Intent_Handler:Com.Calvetor.Rxandroidble2.Scan.IBackgroundScannerInvoker, Rx.Calvetor.Android.Ble.Bindings.Android")]
        global::System.Collections.Generic.IList<Com.Calvetor.Rxandroidble2.Scan.ScanResult> OnScanResultReceived (global::Android.Content.Intent p0);


        /// <summary>
        /// The filters parameter is params, so ScanBleDeviceInBackground(intent, settings) sends an
        /// empty filter array to Java, while each extra argument adds one element.
        /// </summary>
        [global::Android.Runtime.Register ("scanBleDeviceInBackground", "(Landroid/app/PendingIntent;Lcom/calvetor/rxandroidble2/scan/ScanSettings;[Lcom/calvetor/rxandroidble2/scan/ScanFilter;)V", "GetScanBleDeviceInBackground_Landroid_app_PendingIntent_Lcom_calvetor_rxandroidble2_scan_ScanSettings_arrayLcom_calvetor_rxandroidble2_scan_ScanFilter_Handler:Com.Calvetor.Rxandroidble2.Scan.IBackgroundScannerInvoker, Rx.Calvetor.Android.Ble.Bindings.Android")]
        void ScanBleDeviceInBackground (global::Android.App.PendingIntent p0, global::Com.Calvetor.Rxandroidble2.Scan.ScanSettings p1, params global::Com.Calvetor.Rxandroidble2.Scan.ScanFilter[] p2);

        /// <summary>
        /// The signature (Landroid/app/PendingIntent;)V shows this call takes only the
        /// PendingIntent and returns nothing.
        /// </summary>
        [global::Android.Runtime.Register ("stopBackgroundBleScan", "(Landroid/app/PendingIntent;)V", "GetStopBackgroundBleScan_Landroid_app_PendingIntent_Handler:Com.Calvetor.Rxandroidble2.Scan.IBackgroundScannerInvoker, Rx.Calvetor.Android.Ble.Bindings.Android")]
        void StopBackgroundBleScan (global::Android.App.PendingIntent p0);
    }
}
