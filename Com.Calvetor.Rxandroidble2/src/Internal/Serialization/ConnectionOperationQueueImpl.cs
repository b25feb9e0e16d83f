/*
 * Lets managed code call a Java connection operation queue, and lets calls made from Java reach
 * managed overrides. Each of the three Java methods has a matching set of members. A public
 * virtual method calls into Java by name and JNI signature. A static n_ method, invoked by Java,
 * forwards to that virtual method on the managed peer. A Get...Handler method, named in the
 * Register attribute, builds and caches the delegate for the n_ method. This way an override of
 * OnConnectionSubscribed, OnConnectionUnsubscribed or Terminate in a managed subclass runs whether
 * the call comes from managed code or from Java. All lookups go through the static _members table.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Calvetor.Rxandroidble2.Internal.Serialization {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.serialization']/class[@name='ConnectionOperationQueueImpl']"
	[global::Android.Runtime.Register ("com/calvetor/rxandroidble2/internal/serialization/ConnectionOperationQueueImpl", DoNotGenerateAcw=true)]
	public class ConnectionOperationQueueImpl : global::Java.Lang.Object, global::Com.Calvetor.Rxandroidble2.Internal.Connection.IConnectionSubscriptionWatcher, global::Com.Calvetor.Rxandroidble2.Internal.Serialization.IConnectionOperationQueue {
		/// <summary>
		/// JNI handle of the Java queue class, taken from the shared member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2072:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method has custom attribute 'Android.Runtime.RegisterAttribute', but that method is missing required metadata", Justification = "Method 'Register' not consumable in trimming.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2072:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method has custom attribute 'Android.Runtime.RegisterAttribute', but that method is missing required metadata", Justification = "Method 'Register' not consumable in trimming.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2072:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method has custom attribute 'Android.Runtime.RegisterAttribute', but that method is missing required metadata", Justification = "Method 'Register' not consumable in trimming.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java queue; transfer decides whether this peer
		/// owns the incoming reference.
		/// </summary>
		protected ConnectionOperationQueueImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate bridging Java to managed code for onConnectionSubscribed; null until first
		/// requested, then reused.
		/// </summary>
		static Delegate cb_onConnectionSubscribed;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate the runtime registers as the native side of onConnectionSubscribed.
		/// The _JniMarshal_PP_V cast fixes its shape: two pointers in (the JNI environment and the
		/// Java object) and no return value.
		/// </summary>
		static Delegate GetOnConnectionSubscribedHandler ()
		{
			if (cb_onConnectionSubscribed == null)
				cb_onConnectionSubscribed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnConnectionSubscribed);
			return cb_onConnectionSubscribed;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer for native__this without taking
		/// ownership of the borrowed reference, then calls the virtual method so that an override
		/// runs.
		/// </summary>
		static void n_OnConnectionSubscribed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Calvetor.Rxandroidble2.Internal.Serialization.ConnectionOperationQueueImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnConnectionSubscribed ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.serialization']/class[@name='ConnectionOperationQueueImpl']/method[@name='onConnectionSubscribed' and count(parameter)=0]"
		[Register ("onConnectionSubscribed", "()V", "GetOnConnectionSubscribedHandler")]
		public virtual unsafe void OnConnectionSubscribed ()
		{
			// Dispatches virtually on the Java side, so a Java subclass's override of
			// onConnectionSubscribed is honoured; the null argument pointer means the method takes
			// no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onConnectionSubscribed.()V", this, null);
		}

		/// <summary>
		/// Cached bridge delegate for onConnectionUnsubscribed, created lazily the same way as the
		/// one above.
		/// </summary>
		static Delegate cb_onConnectionUnsubscribed;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate named in the Register attribute of OnConnectionUnsubscribed; it
		/// has the same two-pointer, no-result shape.
		/// </summary>
		static Delegate GetOnConnectionUnsubscribedHandler ()
		{
			if (cb_onConnectionUnsubscribed == null)
				cb_onConnectionUnsubscribed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnConnectionUnsubscribed);
			return cb_onConnectionUnsubscribed;
		}

		/// <summary>
		/// Java-side entry: it resolves the peer with DoNotTransfer, because the reference still
		/// belongs to the Java caller.
		/// </summary>
		static void n_OnConnectionUnsubscribed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Calvetor.Rxandroidble2.Internal.Serialization.ConnectionOperationQueueImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnConnectionUnsubscribed ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.serialization']/class[@name='ConnectionOperationQueueImpl']/method[@name='onConnectionUnsubscribed' and count(parameter)=0]"
		[Register ("onConnectionUnsubscribed", "()V", "GetOnConnectionUnsubscribedHandler")]
		public virtual unsafe void OnConnectionUnsubscribed ()
		{
			// The "name.signature" key must match the Java method exactly, or the lookup fails
			// when the call is made.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onConnectionUnsubscribed.()V", this, null);
		}

		/// <summary>
		/// Cached bridge delegate for terminate; the field name carries the JNI parameter type to
		/// keep this overload distinct.
		/// </summary>
		static Delegate cb_terminate_Lcom_calvetor_rxandroidble2_exceptions_BleException_;
#pragma warning disable 0169
		/// <summary>
		/// Uses _JniMarshal_PPL_V because terminate takes one object argument, which arrives as a
		/// third pointer.
		/// </summary>
		static Delegate GetTerminate_Lcom_calvetor_rxandroidble2_exceptions_BleException_Handler ()
		{
			if (cb_terminate_Lcom_calvetor_rxandroidble2_exceptions_BleException_ == null)
				cb_terminate_Lcom_calvetor_rxandroidble2_exceptions_BleException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Terminate_Lcom_calvetor_rxandroidble2_exceptions_BleException_);
			return cb_terminate_Lcom_calvetor_rxandroidble2_exceptions_BleException_;
		}

		/// <summary>
		/// Both the queue and the exception are wrapped with DoNotTransfer, since their JNI
		/// references belong to the Java caller.
		/// </summary>
		static void n_Terminate_Lcom_calvetor_rxandroidble2_exceptions_BleException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_disconnectException)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Calvetor.Rxandroidble2.Internal.Serialization.ConnectionOperationQueueImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var disconnectException = global::Java.Lang.Object.GetObject<Com.Calvetor.Rxandroidble2.Exceptions.BleException> (native_disconnectException, JniHandleOwnership.DoNotTransfer)!;
			__this.Terminate (disconnectException);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.serialization']/class[@name='ConnectionOperationQueueImpl']/method[@name='terminate' and count(parameter)=1 and parameter[1][@type='com.calvetor.rxandroidble2.exceptions.BleException']]"
		[Register ("terminate", "(Lcom/calvetor/rxandroidble2/exceptions/BleException;)V", "GetTerminate_Lcom_calvetor_rxandroidble2_exceptions_BleException_Handler")]
		public virtual unsafe void Terminate (global::Com.Calvetor.Rxandroidble2.Exceptions.BleException? disconnectException)
		{
			try {
				// One slot for the single argument, allocated on the stack for the duration of the
				// call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null exception is passed as IntPtr.Zero, which Java receives as null;
				// otherwise the JNI handle of the Throwable is passed.
				__args [0] = new JniArgumentValue ((disconnectException == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) disconnectException).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("terminate.(Lcom/calvetor/rxandroidble2/exceptions/BleException;)V", this, __args);
			} finally {
				// Keeps the managed exception wrapper reachable until the Java call has returned,
				// so its handle cannot be released while Java is still using it.
				GC.KeepAlive (disconnectException);
			}
		}

		/// <summary>
		/// Shared lookup table for the Java queue class, built once per type.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/calvetor/rxandroidble2/internal/serialization/ConnectionOperationQueueImpl", typeof (ConnectionOperationQueueImpl));
	}
}
