/*
 * Binds a Java callback holder. BluetoothGattCallback reads the Android BluetoothGattCallback the
 * object exposes. SetNativeCallback and SetHiddenNativeCallback each pass one callback object to
 * the matching Java setter. Each of the three members has a lazily cached delegate and an n_...
 * entry point. Through these, Java calls on a managed subclass are routed to the managed virtual
 * member, while the managed members forward to Java through the shared _members table. Instances
 * come only from wrapping an existing Java reference. Each setter keeps its argument alive until
 * the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calvetor.Rxandroidble2.Internal.Connection {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.connection']/class[@name='RxBleGattCallback']"
	[global::Android.Runtime.Register ("com/calvetor/rxandroidble2/internal/connection/RxBleGattCallback", DoNotGenerateAcw=true)]
	public class RxBleGattCallback : global::Java.Lang.Object {
		/// <summary>
		/// Maps this wrapper to the Java class name. All three method lookups use this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calvetor/rxandroidble2/internal/connection/RxBleGattCallback", typeof (RxBleGattCallback));

		/// <summary>
		/// Delegate for Java calls to getBluetoothGattCallback. It is created the first time it is
		/// requested.
		/// </summary>
		static Delegate cb_getBluetoothGattCallback;
		/// <summary>
		/// Delegate for Java calls to setHiddenNativeCallback. It is cached once for all instances.
		/// </summary>
		static Delegate cb_setHiddenNativeCallback_Lcom_calvetor_rxandroidble2_HiddenBluetoothGattCallback_;
		/// <summary>
		/// Delegate for Java calls to setNativeCallback. It is likewise cached once.
		/// </summary>
		static Delegate cb_setNativeCallback_Landroid_bluetooth_BluetoothGattCallback_;
		/// <summary>
		/// Handle of the Java class. The new modifier hides the inherited member of the same name.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. No constructor here creates a new Java object.
		/// </summary>
		protected RxBleGattCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Builds the getter's delegate on first use and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetBluetoothGattCallbackHandler ()
		{
			if (cb_getBluetoothGattCallback == null)
				cb_getBluetoothGattCallback = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBluetoothGattCallback);
			return cb_getBluetoothGattCallback;
		}

		/// <summary>
		/// Resolves the managed peer without owning its reference, reads BluetoothGattCallback, and
		/// returns a new local reference to it for Java.
		/// </summary>
		static IntPtr n_GetBluetoothGattCallback (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calvetor.Rxandroidble2.Internal.Connection.RxBleGattCallback __this = global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Internal.Connection.RxBleGattCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.BluetoothGattCallback);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.connection']/class[@name='RxBleGattCallback']/method[@name='getBluetoothGattCallback' and count(parameter)=0]"
		public virtual unsafe global::Android.Bluetooth.BluetoothGattCallback? BluetoothGattCallback {
			[Register ("getBluetoothGattCallback", "()Landroid/bluetooth/BluetoothGattCallback;", "GetGetBluetoothGattCallbackHandler")]
			get {
				const string __id = "getBluetoothGattCallback.()Landroid/bluetooth/BluetoothGattCallback;";
				try {
					// Calls the Java getter with no arguments and gets back a local reference,
					// which may be null.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The wrapper takes over the local reference. A null Java result gives null
					// here.
					return global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothGattCallback> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Creates the hidden-callback delegate on first request and reuses it.
		/// </summary>
		static Delegate GetSetHiddenNativeCallback_Lcom_calvetor_rxandroidble2_HiddenBluetoothGattCallback_Handler ()
		{
			if (cb_setHiddenNativeCallback_Lcom_calvetor_rxandroidble2_HiddenBluetoothGattCallback_ == null)
				cb_setHiddenNativeCallback_Lcom_calvetor_rxandroidble2_HiddenBluetoothGattCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHiddenNativeCallback_Lcom_calvetor_rxandroidble2_HiddenBluetoothGattCallback_);
			return cb_setHiddenNativeCallback_Lcom_calvetor_rxandroidble2_HiddenBluetoothGattCallback_;
		}

		/// <summary>
		/// Entry point for Java calls to setHiddenNativeCallback. Both the receiver and the
		/// argument are resolved without taking ownership before the managed setter runs.
		/// </summary>
		static void n_SetHiddenNativeCallback_Lcom_calvetor_rxandroidble2_HiddenBluetoothGattCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callbackHidden)
		{
			global::Com.Calvetor.Rxandroidble2.Internal.Connection.RxBleGattCallback __this = global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Internal.Connection.RxBleGattCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument is wrapped as the IHiddenBluetoothGattCallback interface type, not as a
			// concrete class.
			var callbackHidden = global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.IHiddenBluetoothGattCallback> (native_callbackHidden, JniHandleOwnership.DoNotTransfer);
			__this.SetHiddenNativeCallback (callbackHidden);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.connection']/class[@name='RxBleGattCallback']/method[@name='setHiddenNativeCallback' and count(parameter)=1 and parameter[1][@type='com.calvetor.rxandroidble2.HiddenBluetoothGattCallback']]"
		[Register ("setHiddenNativeCallback", "(Lcom/calvetor/rxandroidble2/HiddenBluetoothGattCallback;)V", "GetSetHiddenNativeCallback_Lcom_calvetor_rxandroidble2_HiddenBluetoothGattCallback_Handler")]
		public virtual unsafe void SetHiddenNativeCallback (global::Com.Calvetor.Rxandroidble2.IHiddenBluetoothGattCallback? callbackHidden)
		{
			const string __id = "setHiddenNativeCallback.(Lcom/calvetor/rxandroidble2/HiddenBluetoothGattCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A non-null argument is cast to Java.Lang.Object to read its handle, so the
				// object passed in must derive from Java.Lang.Object or the cast throws. A null
				// argument becomes a null Java reference.
				__args [0] = new JniArgumentValue ((callbackHidden == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callbackHidden).Handle);
				// The Java setter returns nothing, so there is no result to wrap or release.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the handle was passed, so callbackHidden is kept reachable until the Java
				// call ends.
				global::System.GC.KeepAlive (callbackHidden);
			}
		}

		/// <summary>
		/// Creates the native-callback delegate on first request and reuses it after that.
		/// </summary>
		static Delegate GetSetNativeCallback_Landroid_bluetooth_BluetoothGattCallback_Handler ()
		{
			if (cb_setNativeCallback_Landroid_bluetooth_BluetoothGattCallback_ == null)
				cb_setNativeCallback_Landroid_bluetooth_BluetoothGattCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetNativeCallback_Landroid_bluetooth_BluetoothGattCallback_);
			return cb_setNativeCallback_Landroid_bluetooth_BluetoothGattCallback_;
		}

		/// <summary>
		/// Entry point for Java calls to setNativeCallback. It resolves the receiver and the
		/// Android callback without taking ownership, then calls the managed setter.
		/// </summary>
		static void n_SetNativeCallback_Landroid_bluetooth_BluetoothGattCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			global::Com.Calvetor.Rxandroidble2.Internal.Connection.RxBleGattCallback __this = global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Internal.Connection.RxBleGattCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var callback = global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothGattCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.SetNativeCallback (callback);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.connection']/class[@name='RxBleGattCallback']/method[@name='setNativeCallback' and count(parameter)=1 and parameter[1][@type='android.bluetooth.BluetoothGattCallback']]"
		[Register ("setNativeCallback", "(Landroid/bluetooth/BluetoothGattCallback;)V", "GetSetNativeCallback_Landroid_bluetooth_BluetoothGattCallback_Handler")]
		public virtual unsafe void SetNativeCallback (global::Android.Bluetooth.BluetoothGattCallback? callback)
		{
			const string __id = "setNativeCallback.(Landroid/bluetooth/BluetoothGattCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null callback is sent as a null Java reference. Otherwise the handle of the
				// existing wrapper is passed.
				__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps callback alive for the length of the JNI call, since the Java side
				// received only its handle.
				global::System.GC.KeepAlive (callback);
			}
		}

	}
}
