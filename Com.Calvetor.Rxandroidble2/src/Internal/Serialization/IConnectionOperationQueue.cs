/*
 * Extends IClientOperationQueue with one extra void call, Terminate, that passes a BleException
 * into the Java queue.
 */
using Com.Calvetor.Rxandroidble2.Exceptions;
using Java.Interop;
using System;

namespace Com.Calvetor.Rxandroidble2.Internal.Serialization
{
    /// <summary>
    /// Interface for <c>ConnectionOperationQueue</c>
    /// </summary>
    [global::Android.Runtime.Register ("com/calvetor/rxandroidble2/internal/serialization/ConnectionOperationQueue", "", "Com.Calvetor.Rxandroidble2.Internal.Serialization.IConnectionOperationQueueInvoker")]
	public interface IConnectionOperationQueue : global::Com.Calvetor.Rxandroidble2.Internal.Serialization.IClientOperationQueue, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

        /// <summary>
        /// The Java parameter type is exceptions/BleException, so p0 must be that class or a
        /// subclass of it. The signature ends in V, so the call returns nothing.
        /// </summary>
        [global::Android.Runtime.Register ("terminate", "(Lcom/calvetor/rxandroidble2/exceptions/BleException;)V", "GetTerminate_Lcom_calvetor_rxandroidble2_exceptions_BleException_Handler:Com.Calvetor.Rxandroidble2.Internal.Serialization.IConnectionOperationQueueInvoker, Rx.Calvetor.Android.Ble.Bindings.Android")]
        void Terminate (BleException p0);
    }
}
