/*
 * Base Java-backed exception for failed GATT operations. It exposes the operation type, MAC
 * address and status held by the Java object. Constructors create the Java instance through JNI,
 * and each property getter calls the matching Java method. In the reverse direction, the handler
 * named in each getter's Register attribute builds and caches a delegate to an n_ method. When a
 * managed subclass overrides a getter, Java calls reach that override through the delegate: the n_
 * method finds the managed peer, reads the property and converts the result back to JNI.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Bluetooth;
using Android.Runtime;
using Java.Interop;
using Com.Calvetor.Rxandroidble2.Exceptions;

namespace Com.Calvetor.Rxandroidble2.Exceptions
{
	[Register("com/calvetor/rxandroidble2/exceptions/BleGattException", DoNotGenerateAcw = true)]
	public class BleGattException : BleException
	{
		/// <summary>
		/// Mirrors Java's UNKNOWN_STATUS as a compile-time constant, so reading it makes no JNI
		/// call.
		/// </summary>
		[Register("UNKNOWN_STATUS")]
		public const int UnknownStatus = -1;

		static readonly JniPeerMembers _members = new XAPeerMembers("com/calvetor/rxandroidble2/exceptions/BleGattException", typeof(BleGattException));

		/// <summary>
		/// Callback delegates, one per overridable getter. Each is created on first request by its
		/// Get...Handler method and reused afterwards.
		/// </summary>
		static Delegate cb_getBleGattOperationType;
		static Delegate cb_getMacAddress;
		static Delegate cb_getStatus;

		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// Give the runtime this class's JNI handle and managed type, which it uses to tell this
		/// binding apart from managed subclasses of it.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap a Java instance it already holds, including one thrown from Java.
		/// </summary>
		protected BleGattException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Landroid/bluetooth/BluetoothGatt;Lcom/calvetor/rxandroidble2/exceptions/BleGattOperationType;)V", "")]
		public unsafe BleGattException(BluetoothGatt gatt, BleGattOperationType bleGattOperationType) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/bluetooth/BluetoothGatt;Lcom/calvetor/rxandroidble2/exceptions/BleGattOperationType;)V";

			// Skips construction when a Java object is already attached.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args[0] = new JniArgumentValue(gatt == null ? IntPtr.Zero : gatt.Handle);
				__args[1] = new JniArgumentValue(bleGattOperationType == null ? IntPtr.Zero : bleGattOperationType.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType (), __args);
				SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				GC.KeepAlive(gatt);
				GC.KeepAlive(bleGattOperationType);
			}
		}

		[Register(".ctor", "(Landroid/bluetooth/BluetoothGatt;ILcom/calvetor/rxandroidble2/exceptions/BleGattOperationType;)V", "")]
		public unsafe BleGattException(BluetoothGatt gatt, int status, BleGattOperationType bleGattOperationType) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/bluetooth/BluetoothGatt;ILcom/calvetor/rxandroidble2/exceptions/BleGattOperationType;)V";

			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue[3];
				__args[0] = new JniArgumentValue(gatt == null ? IntPtr.Zero : gatt.Handle);
				__args[1] = new JniArgumentValue(status);
				__args[2] = new JniArgumentValue(bleGattOperationType == null ? IntPtr.Zero : bleGattOperationType.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType (), __args);
				SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				GC.KeepAlive(gatt);
				GC.KeepAlive(bleGattOperationType);
			}
		}

		/// <summary>
		/// Deprecated form with no gatt. Status is copied by value, so only the operation type
		/// needs keeping alive.
		/// </summary>
		[Register(".ctor", "(ILcom/calvetor/rxandroidble2/exceptions/BleGattOperationType;)V", "")]
		[Obsolete("deprecated")]
		public unsafe BleGattException(int status, BleGattOperationType bleGattOperationType) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(ILcom/calvetor/rxandroidble2/exceptions/BleGattOperationType;)V";

			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args[0] = new JniArgumentValue(status);
				__args[1] = new JniArgumentValue(bleGattOperationType == null ? IntPtr.Zero : bleGattOperationType.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType (), __args);
				SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				GC.KeepAlive(bleGattOperationType);
			}
		}

		static Delegate GetGetBleGattOperationTypeHandler()
		{
			// Built once, then returned from the cache. CreateDelegate wraps the callback so a
			// managed exception is handed to the runtime instead of passing into Java unhandled.
			if (cb_getBleGattOperationType == null)
				cb_getBleGattOperationType = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetBleGattOperationType));
			return cb_getBleGattOperationType;
		}

		static IntPtr n_GetBleGattOperationType(IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the incoming reference to this belongs to the JNI call, not to
			// the wrapper.
			var __this = Java.Lang.Object.GetObject<BleGattException>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference, or zero for null, that Java takes over when the
			// callback returns.
			return JNIEnv.ToLocalJniHandle(__this.BleGattOperationType);
		}

		public virtual BleGattOperationType BleGattOperationType
		{
			[Register("getBleGattOperationType", "()Lcom/calvetor/rxandroidble2/exceptions/BleGattOperationType;", "GetGetBleGattOperationTypeHandler")]
			get {
				const string __id = "getBleGattOperationType.()Lcom/calvetor/rxandroidble2/exceptions/BleGattOperationType;";

				// Calls the Java getter; GetObject then wraps the returned local reference and
				// releases it, giving null for a null result.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
				return Java.Lang.Object.GetObject<BleGattOperationType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetMacAddressHandler()
		{
			if (cb_getMacAddress == null)
				cb_getMacAddress = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetMacAddress));
			return cb_getMacAddress;
		}

		static IntPtr n_GetMacAddress(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<BleGattException>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a Java string from the managed value, and a null address gives a
			// null reference.
			return JNIEnv.NewString(__this.MacAddress);
		}

		public virtual string MacAddress
		{
			[Register("getMacAddress", "()Ljava/lang/String;", "GetGetMacAddressHandler")]
			get {
				const string __id = "getMacAddress.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
				// GetString copies the Java string into a .NET string and frees the local
				// reference; null stays null.
				return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetStatusHandler()
		{
			if (cb_getStatus == null)
				cb_getStatus = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetStatus));
			return cb_getStatus;
		}

		static int n_GetStatus(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<BleGattException>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int goes back unchanged and needs no reference handling.
			return __this.Status;
		}

		public virtual int Status
		{
			[Register("getStatus", "()I", "GetGetStatusHandler")]
			get {
				const string __id = "getStatus.()I";

				// The value comes straight from Java, so a status of -1 here equals UnknownStatus.
				return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
			}
		}
	}
}
