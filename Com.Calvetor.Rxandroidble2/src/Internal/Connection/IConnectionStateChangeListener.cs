/*
 * Lets Java code report connection state changes to a listener through one void callback that
 * receives an RxBleConnectionState value.
 */
using Java.Interop;
using System;

namespace Com.Calvetor.Rxandroidble2.Internal.Connection
{
    /// <summary>
    /// Interface for <c>ConnectionStateChangeListener</c>
    /// </summary>
    [global::Android.Runtime.Register ("com/calvetor/rxandroidble2/internal/connection/ConnectionStateChangeListener", "", "Com.Calvetor.Rxandroidble2.Internal.Connection.IConnectionStateChangeListenerInvoker")]
    public interface IConnectionStateChangeListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {

        /// <summary>
        /// The connector names the handler on the invoker type that routes a Java call to
        /// onConnectionStateChange into this managed method. The signature ends in V, so nothing is
        /// returned.
        /// </summary>
        [global::Android.Runtime.Register ("onConnectionStateChange", "(Lcom/calvetor/rxandroidble2/RxBleConnection$RxBleConnectionState;)V", "GetOnConnectionStateChange_Lcom_calvetor_rxandroidble2_RxBleConnection_RxBleConnectionState_Handler:Com.Calvetor.Rxandroidble2.Internal.Connection.IConnectionStateChangeListenerInvoker, Rx.Calvetor.Android.Ble.Bindings.Android")]
        void OnConnectionStateChange (RxBleConnectionRxBleConnectionState p0);
    }
}
