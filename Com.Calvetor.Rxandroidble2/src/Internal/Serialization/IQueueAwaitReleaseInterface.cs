/*
 * Binds a Java interface with a single method, AwaitRelease, which takes no arguments and returns
 * nothing.
 */
using System;

namespace Com.Calvetor.Rxandroidble2.Internal.Serialization
{
    /// <summary>
    /// Interface for <c>QueueAwaitReleaseInterface</c>
    /// </summary>
    [global::Android.Runtime.Register ("com/calvetor/rxandroidble2/internal/serialization/QueueAwaitReleaseInterface", "", "Com.Calvetor.Rxandroidble2.Internal.Serialization.IQueueAwaitReleaseInterfaceInvoker")]
	public interface IQueueAwaitReleaseInterface : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
        /// <summary>
        /// The signature is ()V, so whatever this call does happens inside the Java implementation
        /// reached through the invoker.
        /// </summary>
        [global::Android.Runtime.Register ("awaitRelease", "()V", "GetAwaitReleaseHandler:Com.Calvetor.Rxandroidble2.Internal.Serialization.IQueueAwaitReleaseInterfaceInvoker, Rx.Calvetor.Android.Ble.Bindings.Android")]
        void AwaitRelease ();
	}
}
