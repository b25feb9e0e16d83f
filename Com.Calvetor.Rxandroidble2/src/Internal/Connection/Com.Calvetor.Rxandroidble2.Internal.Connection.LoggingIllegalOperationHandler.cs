/*
 * Lets managed code create and call a Java handler object through JNI, and lets Java call back
 * into a managed subclass. The constructor builds the Java object from a message creator.
 * HandleMismatchData sends a characteristic and an integer to the Java handleMismatchData method
 * and wraps the exception object it returns. Calls in the other direction enter through the cached
 * delegate and n_HandleMismatchData..., which find the managed peer and call its
 * HandleMismatchData. The static _members table ties both paths to one Java class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calvetor.Rxandroidble2.Internal.Connection {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.connection']/class[@name='LoggingIllegalOperationHandler']"
	[global::Android.Runtime.Register ("com/calvetor/rxandroidble2/internal/connection/LoggingIllegalOperationHandler", DoNotGenerateAcw=true)]
	public class LoggingIllegalOperationHandler : global::Com.Calvetor.Rxandroidble2.Internal.Connection.IllegalOperationHandler {
		/// <summary>
		/// Binds this managed type to the Java class named in the string. The class handle,
		/// constructor lookup and method lookups in this file all go through it, so the string must
		/// match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calvetor/rxandroidble2/internal/connection/LoggingIllegalOperationHandler", typeof (LoggingIllegalOperationHandler));

		/// <summary>
		/// Delegate given to JNI for Java calls to handleMismatchData. It is built on first request
		/// and then shared by every instance.
		/// </summary>
		static Delegate cb_handleMismatchData_Landroid_bluetooth_BluetoothGattCharacteristic_I;
		/// <summary>
		/// Returns the same Java class handle as ThresholdClass. The new modifier hides the base
		/// class member of the same name.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns this type's member table, so inherited invocation helpers look methods up on
			// this Java class rather than on the parent's.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// The binding runtime pairs the Java class here with the managed type below for this
			// level of the hierarchy.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. transfer says whether the wrapper takes over that
		/// reference or only borrows it.
		/// </summary>
		protected LoggingIllegalOperationHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Lcom/calvetor/rxandroidble2/internal/connection/IllegalOperationMessageCreator;)V", "")]
		public unsafe LoggingIllegalOperationHandler (global::Com.Calvetor.Rxandroidble2.Internal.Connection.IllegalOperationMessageCreator messageCreator)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means a Java peer already exists for this object. Creating
			// another would attach two Java objects to one managed instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A single JNI argument is stack-allocated. A null messageCreator is sent as a
				// null Java reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((messageCreator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) messageCreator).Handle);
				// Creation is done in a fixed order. StartCreateInstance allocates for the runtime
				// type, SetHandle binds this wrapper and takes the local reference, then
				// FinishCreateInstance runs the Java constructor with the argument.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/calvetor/rxandroidble2/internal/connection/IllegalOperationMessageCreator;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/calvetor/rxandroidble2/internal/connection/IllegalOperationMessageCreator;)V", this, __args);
			} finally {
				// Only messageCreator's raw handle sits in the argument array, so the object is
				// kept reachable until the JNI calls have returned.
				global::System.GC.KeepAlive (messageCreator);
			}
		}

		/// <summary>
		/// The Register attribute on HandleMismatchData names this method, and the runtime asks it
		/// for the callback delegate.
		/// </summary>
		static Delegate GetHandleMismatchData_Landroid_bluetooth_BluetoothGattCharacteristic_IHandler ()
		{
			if (cb_handleMismatchData_Landroid_bluetooth_BluetoothGattCharacteristic_I == null)
				cb_handleMismatchData_Landroid_bluetooth_BluetoothGattCharacteristic_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_HandleMismatchData_Landroid_bluetooth_BluetoothGattCharacteristic_I);
			return cb_handleMismatchData_Landroid_bluetooth_BluetoothGattCharacteristic_I;
		}

		/// <summary>
		/// Resolves the receiver and the characteristic without taking ownership. It then calls the
		/// managed HandleMismatchData and returns a fresh local reference to the result for Java to
		/// use.
		/// </summary>
		static IntPtr n_HandleMismatchData_Landroid_bluetooth_BluetoothGattCharacteristic_I (IntPtr jnienv, IntPtr native__this, IntPtr native_characteristic, int neededProperties)
		{
			global::Com.Calvetor.Rxandroidble2.Internal.Connection.LoggingIllegalOperationHandler __this = global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Internal.Connection.LoggingIllegalOperationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var characteristic = global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothGattCharacteristic> (native_characteristic, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.HandleMismatchData (characteristic, neededProperties));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.connection']/class[@name='LoggingIllegalOperationHandler']/method[@name='handleMismatchData' and count(parameter)=2 and parameter[1][@type='android.bluetooth.BluetoothGattCharacteristic'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("handleMismatchData", "(Landroid/bluetooth/BluetoothGattCharacteristic;I)Lcom/calvetor/rxandroidble2/internal/BleIllegalOperationException;", "GetHandleMismatchData_Landroid_bluetooth_BluetoothGattCharacteristic_IHandler")]
		public override unsafe global::Com.Calvetor.Rxandroidble2.Internal.BleIllegalOperationException? HandleMismatchData (global::Android.Bluetooth.BluetoothGattCharacteristic? characteristic, int neededProperties)
		{
			try {
				// Two arguments are passed: the characteristic handle, zero when it is null, and
				// neededProperties unchanged.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((characteristic == null) ? IntPtr.Zero : ((global::Java.Lang.Object) characteristic).Handle);
				__args [1] = new JniArgumentValue (neededProperties);
				// The Java result arrives as a local reference. GetObject takes it over with
				// TransferLocalRef, so nothing is left to delete here.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("handleMismatchData.(Landroid/bluetooth/BluetoothGattCharacteristic;I)Lcom/calvetor/rxandroidble2/internal/BleIllegalOperationException;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Internal.BleIllegalOperationException> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps characteristic alive until the Java call ends, since only its handle was
				// passed.
				global::System.GC.KeepAlive (characteristic);
			}
		}
	}
}
