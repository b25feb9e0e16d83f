/*
 * Describes a Java scan filter that can be tested against a scan result and can report whether all
 * of its fields are empty.
 */
using Java.Interop;
using System;

namespace Com.Calvetor.Rxandroidble2.Internal.Scan
{
    /// <summary>
    /// Interface for <c>ScanFilterInterface</c>
    /// </summary>
    [global::Android.Runtime.Register ("com/calvetor/rxandroidble2/internal/scan/ScanFilterInterface", "", "Com.Calvetor.Rxandroidble2.Internal.Scan.IScanFilterInterfaceInvoker")]
	public interface IScanFilterInterface : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

        /// <summary>
        /// The Java method isAllFieldsEmpty becomes a getter-only property, and its signature ()Z
        /// yields a boolean.
        /// </summary>
        bool IsAllFieldsEmpty
        {
            [global::Android.Runtime.Register ("isAllFieldsEmpty", "()Z", "GetIsAllFieldsEmptyHandler:Com.Calvetor.Rxandroidble2.Internal.Scan.IScanFilterInterfaceInvoker, Rx.Calvetor.Android.Ble.Bindings.Android")]
            get;
        }
		
		/// <summary>
		/// The parameter p0 crosses as the Java ScanResultInterface and maps to
		/// IScanResultInterface. The Z in the signature gives the boolean result of the match.
		/// </summary>
		[global::Android.Runtime.Register ("matches", "(Lcom/calvetor/rxandroidble2/internal/ScanResultInterface;)Z", "GetMatches_Lcom_calvetor_rxandroidble2_internal_ScanResultInterface_Handler:Com.Calvetor.Rxandroidble2.Internal.Scan.IScanFilterInterfaceInvoker, Rx.Calvetor.Android.Ble.Bindings.Android")]
        bool Matches (IScanResultInterface p0);
    }
}
