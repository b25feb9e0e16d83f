/*
 * Lets managed code build a Java handler from a message creator and call its handleMismatchData
 * method. It also lets Java calls to that method reach a managed subclass. The structure matches
 * LoggingIllegalOperationHandler member for member. The managed side differs only in which Java
 * class _members binds, so any behavioral difference lies in the Java class. The constructor
 * allocates, binds and initialises the Java object in a fixed order. HandleMismatchData passes a
 * characteristic and an integer to Java and wraps the returned exception object. The reverse path
 * uses a cached delegate that forwards to the managed HandleMismatchData.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calvetor.Rxandroidble2.Internal.Connection {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.connection']/class[@name='ThrowingIllegalOperationHandler']"
	[global::Android.Runtime.Register ("com/calvetor/rxandroidble2/internal/connection/ThrowingIllegalOperationHandler", DoNotGenerateAcw=true)]
	public class ThrowingIllegalOperationHandler : global::Com.Calvetor.Rxandroidble2.Internal.Connection.IllegalOperationHandler {
		/// <summary>
		/// Ties this type to its own Java class name. The constructor and handleMismatchData are
		/// looked up there, not on the parent.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calvetor/rxandroidble2/internal/connection/ThrowingIllegalOperationHandler", typeof (ThrowingIllegalOperationHandler));

		/// <summary>
		/// Delegate for Java calls to handleMismatchData. It is separate from the parent's and from
		/// the sibling class's, and is built lazily.
		/// </summary>
		static Delegate cb_handleMismatchData_Landroid_bluetooth_BluetoothGattCharacteristic_I;
		/// <summary>
		/// Handle of the Java class bound by _members.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the inherited invocation helpers this class's member table so lookups resolve
			// against this Java class.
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
		/// Wraps an existing Java reference without creating a new Java object.
		/// </summary>
		protected ThrowingIllegalOperationHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Lcom/calvetor/rxandroidble2/internal/connection/IllegalOperationMessageCreator;)V", "")]
		public unsafe ThrowingIllegalOperationHandler (global::Com.Calvetor.Rxandroidble2.Internal.Connection.IllegalOperationMessageCreator messageCreator)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer already exists for this instance, nothing more is done, which avoids
			// creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The message creator's handle is the only argument, and null becomes a null Java
				// reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((messageCreator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) messageCreator).Handle);
				// The Java object is allocated for the runtime type, bound to this wrapper by
				// SetHandle, and only then initialised by FinishCreateInstance with the argument.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/calvetor/rxandroidble2/internal/connection/IllegalOperationMessageCreator;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/calvetor/rxandroidble2/internal/connection/IllegalOperationMessageCreator;)V", this, __args);
			} finally {
				// Keeps messageCreator reachable until construction finishes, since only its
				// handle was passed.
				global::System.GC.KeepAlive (messageCreator);
			}
		}

		/// <summary>
		/// The Register attribute on HandleMismatchData names this method. It builds the delegate
		/// once.
		/// </summary>
		static Delegate GetHandleMismatchData_Landroid_bluetooth_BluetoothGattCharacteristic_IHandler ()
		{
			if (cb_handleMismatchData_Landroid_bluetooth_BluetoothGattCharacteristic_I == null)
				cb_handleMismatchData_Landroid_bluetooth_BluetoothGattCharacteristic_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_HandleMismatchData_Landroid_bluetooth_BluetoothGattCharacteristic_I);
			return cb_handleMismatchData_Landroid_bluetooth_BluetoothGattCharacteristic_I;
		}

		/// <summary>
		/// Resolves the receiver and characteristic without owning their references, calls the
		/// managed HandleMismatchData, and returns a new local reference to the result.
		/// </summary>
		static IntPtr n_HandleMismatchData_Landroid_bluetooth_BluetoothGattCharacteristic_I (IntPtr jnienv, IntPtr native__this, IntPtr native_characteristic, int neededProperties)
		{
			global::Com.Calvetor.Rxandroidble2.Internal.Connection.ThrowingIllegalOperationHandler __this = global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Internal.Connection.ThrowingIllegalOperationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var characteristic = global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothGattCharacteristic> (native_characteristic, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.HandleMismatchData (characteristic, neededProperties));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.connection']/class[@name='ThrowingIllegalOperationHandler']/method[@name='handleMismatchData' and count(parameter)=2 and parameter[1][@type='android.bluetooth.BluetoothGattCharacteristic'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("handleMismatchData", "(Landroid/bluetooth/BluetoothGattCharacteristic;I)Lcom/calvetor/rxandroidble2/internal/BleIllegalOperationException;", "GetHandleMismatchData_Landroid_bluetooth_BluetoothGattCharacteristic_IHandler")]
		public override unsafe global::Com.Calvetor.Rxandroidble2.Internal.BleIllegalOperationException? HandleMismatchData (global::Android.Bluetooth.BluetoothGattCharacteristic? characteristic, int neededProperties)
		{
			try {
				// Two arguments are passed: the characteristic handle, or zero for null, and
				// neededProperties as given.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((characteristic == null) ? IntPtr.Zero : ((global::Java.Lang.Object) characteristic).Handle);
				__args [1] = new JniArgumentValue (neededProperties);
				// The Java result is a local reference. The next line's wrapper takes it over with
				// TransferLocalRef, and a null result gives null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("handleMismatchData.(Landroid/bluetooth/BluetoothGattCharacteristic;I)Lcom/calvetor/rxandroidble2/internal/BleIllegalOperationException;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Internal.BleIllegalOperationException> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps characteristic reachable until the Java method has returned.
				global::System.GC.KeepAlive (characteristic);
			}
		}
	}
}
