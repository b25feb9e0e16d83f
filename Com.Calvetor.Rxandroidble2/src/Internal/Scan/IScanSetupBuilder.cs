/*
 * Binds a Java builder that turns scan settings plus scan filters into a ScanSetup.
 */
using Com.Calvetor.Rxandroidble2.Scan;
using Java.Interop;
using System;

namespace Com.Calvetor.Rxandroidble2.Internal.Scan
{
    /// <summary>
	/// Interface for <c>ScanSetupBuilder</c>
    /// </summary>
    [global::Android.Runtime.Register ("com/calvetor/rxandroidble2/internal/scan/ScanSetupBuilder", "", "Com.Calvetor.Rxandroidble2.Internal.Scan.IScanSetupBuilderInvoker")]
	public interface IScanSetupBuilder : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

        /// <summary>
        /// The parameter p1 is params, so filters can be listed directly. For example,
        /// Build(settings, a, b) passes a two-element array, and Build(settings) passes an empty
        /// one to the Java ScanFilter array parameter.
        /// </summary>
        [global::Android.Runtime.Register ("build", "(Lcom/calvetor/rxandroidble2/scan/ScanSettings;[Lcom/calvetor/rxandroidble2/scan/ScanFilter;)Lcom/calvetor/rxandroidble2/internal/scan/ScanSetup;", "GetBuild_Lcom_calvetor_rxandroidble2_scan_ScanSettings_arrayLcom_calvetor_rxandroidble2_scan_ScanFilter_Handler:Com.Calvetor.Rxandroidble2.Internal.Scan.IScanSetupBuilderInvoker, Rx.Calvetor.Android.Ble.Bindings.Android")]
        ScanSetup Build (ScanSettings p0, params ScanFilter[] p1);
	}
}
