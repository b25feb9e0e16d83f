/*
 * Maps a self-typed Java generic interface, where R extends ExternalScanSettingsExtension<R>. It
 * can produce a copy with a given int callback type and can report, as a boolean, whether the
 * location provider state should be checked.
 */
using Java.Interop;
using System;

namespace Com.Calvetor.Rxandroidble2.Internal.Scan
{
    /// <summary>
    /// Interface to provide additional "hidden" settings to the scan precondition verification mechanism.
    /// </summary>
    [global::Android.Runtime.Register ("com/calvetor/rxandroidble2/internal/scan/ExternalScanSettingsExtension", "", "Com.Calvetor.Rxandroidble2.Internal.Scan.IExternalScanSettingsExtensionInvoker")]
    [global::Java.Interop.JavaTypeParameters (new string [] {"R extends com.calvetor.rxandroidble2.internal.scan.ExternalScanSettingsExtension<R>"})]
	public interface IExternalScanSettingsExtension : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

        // Because R is erased, the JNI signature returns the raw ExternalScanSettingsExtension and
        // C# sees only Java.Lang.Object. Callers must convert the result to the concrete type they
        // expect.
        [global::Android.Runtime.Register ("copyWithCallbackType", "(I)Lcom/calvetor/rxandroidble2/internal/scan/ExternalScanSettingsExtension;", "GetCopyWithCallbackType_IHandler:Com.Calvetor.Rxandroidble2.Internal.Scan.IExternalScanSettingsExtensionInvoker, Rx.Calvetor.Android.Ble.Bindings.Android")]
        global::Java.Lang.Object CopyWithCallbackType (int p0);
        
		// The signature ()Z yields a Java boolean, and the method takes no arguments.
		[global::Android.Runtime.Register ("shouldCheckLocationProviderState", "()Z", "GetShouldCheckLocationProviderStateHandler:Com.Calvetor.Rxandroidble2.Internal.Scan.IExternalScanSettingsExtensionInvoker, Rx.Calvetor.Android.Ble.Bindings.Android")]
        bool ShouldCheckLocationProviderState ();
	}
}
