/*
 * Exposes a single integer, taken from a Java getPayloadSizeLimit method, as the PayloadSizeLimit
 * property.
 */
using Java.Interop;
using System;

namespace Com.Calvetor.Rxandroidble2.Internal.Connection
{
    /// <summary>
    /// Interface for <c>PayloadSizeLimitProvider</c>
    /// </summary>
    [global::Android.Runtime.Register ("com/calvetor/rxandroidble2/internal/connection/PayloadSizeLimitProvider", "", "Com.Calvetor.Rxandroidble2.Internal.Connection.IPayloadSizeLimitProviderInvoker")]
    public interface IPayloadSizeLimitProvider : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {

        int PayloadSizeLimit
        {
            [global::Android.Runtime.Register ("getPayloadSizeLimit", "()I", "GetGetPayloadSizeLimitHandler:Com.Calvetor.Rxandroidble2.Internal.Connection.IPayloadSizeLimitProviderInvoker, Rx.Calvetor.Android.Ble.Bindings.Android")]
            get;
        }
    }
}
