/*
 * Receives two void notifications from Java, onConnectionSubscribed and onConnectionUnsubscribed,
 * and neither of them carries any data.
 */
using Java.Interop;
using System;

namespace Com.Calvetor.Rxandroidble2.Internal.Connection
{
    /// <summary>
    /// Interface for <c>ConnectionSubscriptionWatcher</c>
    /// </summary>
    [global::Android.Runtime.Register ("com/calvetor/rxandroidble2/internal/connection/ConnectionSubscriptionWatcher", "", "Com.Calvetor.Rxandroidble2.Internal.Connection.IConnectionSubscriptionWatcherInvoker")]
    public interface IConnectionSubscriptionWatcher : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {

        /// <summary>
        /// Both callbacks have the signature ()V, with no arguments and no result, so any state
        /// tied to them must be kept by the implementer.
        /// </summary>
        [global::Android.Runtime.Register ("onConnectionSubscribed", "()V", "GetOnConnectionSubscribedHandler:Com.Calvetor.Rxandroidble2.Internal.Connection.IConnectionSubscriptionWatcherInvoker, Rx.Calvetor.Android.Ble.Bindings.Android")]
        void OnConnectionSubscribed ();

        /// <summary>
        /// Each callback is registered separately, so an implementation must supply both even if it
        /// acts on only one.
        /// </summary>
        [global::Android.Runtime.Register ("onConnectionUnsubscribed", "()V", "GetOnConnectionUnsubscribedHandler:Com.Calvetor.Rxandroidble2.Internal.Connection.IConnectionSubscriptionWatcherInvoker, Rx.Calvetor.Android.Ble.Bindings.Android")]
        void OnConnectionUnsubscribed ();
    }
}
