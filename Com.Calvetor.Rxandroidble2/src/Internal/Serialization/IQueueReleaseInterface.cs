/*
 * Binds a Java interface with one void method, Release, which takes no arguments.
 */
using System;

namespace Com.Calvetor.Rxandroidble2.Internal.Serialization
{
    /// <summary>
    /// Interface for <c>QueueReleaseInterface</c>
    /// </summary>
    [global::Android.Runtime.Register ("com/calvetor/rxandroidble2/internal/serialization/QueueReleaseInterface", "", "Com.Calvetor.Rxandroidble2.Internal.Serialization.IQueueReleaseInterfaceInvoker")]
	public interface IQueueReleaseInterface : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
        /// <summary>
        /// The signature is ()V, and the connector routes Java calls to this member through the
        /// invoker type.
        /// </summary>
        [global::Android.Runtime.Register ("release", "()V", "GetReleaseHandler:Com.Calvetor.Rxandroidble2.Internal.Serialization.IQueueReleaseInterfaceInvoker, Rx.Calvetor.Android.Ble.Bindings.Android")]
        void Release ();
    }
}
