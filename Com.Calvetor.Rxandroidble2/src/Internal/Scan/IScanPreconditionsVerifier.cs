/*
 * Binds a Java verifier with one void method, Verify, that takes a single boolean flag.
 */
using System;
using Com.Calvetor.Rxandroidble2.Internal.Util;
using Com.Calvetor.Rxandroidble2.Scan;
using Java.Interop;

namespace Com.Calvetor.Rxandroidble2.Internal.Scan
{
    /// <summary>
    /// Interface for <c>ScanPreconditionsVerifier</c>
    /// </summary>
    [global::Android.Runtime.Register ("com/calvetor/rxandroidble2/internal/scan/ScanPreconditionsVerifier", "", "Com.Calvetor.Rxandroidble2.Internal.Scan.IScanPreconditionsVerifierInvoker")]
	public interface IScanPreconditionsVerifier : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

        /// <summary>
        /// The signature (Z)V means p0 is a Java boolean and nothing is returned, so a failed check
        /// can only show up as an exception coming out of the call.
        /// </summary>
        [global::Android.Runtime.Register ("verify", "(Z)V", "GetVerify_ZHandler:Com.Calvetor.Rxandroidble2.Internal.Scan.IScanPreconditionsVerifierInvoker, Rx.Calvetor.Android.Ble.Bindings.Android")]
        void Verify (bool p0);
    }
}
