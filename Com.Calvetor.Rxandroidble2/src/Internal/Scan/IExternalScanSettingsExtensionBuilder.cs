using Java.Interop;
using System;

namespace Com.Calvetor.Rxandroidble2.Internal.Scan
{
    /// <summary>
    /// Builder interface for the [ExternalScanSettingsExtension]
    /// </summary>
    [global::Android.Runtime.Register ("com/calvetor/rxandroidble2/internal/scan/ExternalScanSettingsExtension$Builder", "", "Com.Calvetor.Rxandroidble2.Internal.Scan.IExternalScanSettingsExtensionBuilderInvoker")]
    [global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.calvetor.rxandroidble2.internal.scan.ExternalScanSettingsExtension.Builder<T>"})]
	public interface IExternalScanSettingsExtensionBuilder : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
        /// <summary>
        /// Sets should check location provider of the subsequent build
        /// </summary>
        /// <param name="p0">Whether the location services state should be checked</param>
        /// <returns>The settings extension builder</returns>
        [global::Android.Runtime.Register ("setShouldCheckLocationServicesState", "(Z)Lcom/calvetor/rxandroidble2/internal/scan/ExternalScanSettingsExtension$Builder;", "GetSetShouldCheckLocationServicesState_ZHandler:Com.Calvetor.Rxandroidble2.Internal.Scan.IExternalScanSettingsExtensionBuilderInvoker, Rx.Calvetor.Android.Ble.Bindings.Android")]
        global::Java.Lang.Object SetShouldCheckLocationServicesState (bool p0);
    }
}
