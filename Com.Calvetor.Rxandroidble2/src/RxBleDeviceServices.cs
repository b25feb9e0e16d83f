/*
 * Wraps a concrete Java class that holds a list of Android GATT service objects. Managed code
 * builds one by passing an IList; the constructor turns it into a Java List before it runs the
 * Java constructor. The list is read back through BluetoothGattServices. Because that getter is
 * virtual, a managed subclass can override it, and Java then reaches the override through the
 * cached delegate and n_GetBluetoothGattServices, which turns the managed list back into a Java
 * List.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Calvetor.Rxandroidble2
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calvetor.rxandroidble2']/class[@name='RxBleDeviceServices']"
	[global::Android.Runtime.Register ("com/calvetor/rxandroidble2/RxBleDeviceServices", DoNotGenerateAcw=true)]
	public class RxBleDeviceServices : global::Java.Lang.Object {

		/// <summary>
		/// Caches the callback delegate so it is built once, on the first request for this handler.
		/// </summary>
		static Delegate cb_getBluetoothGattServices;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on BluetoothGattServices names this handler, so the runtime calls
		/// it only when it binds a managed subclass's native methods.
		/// </summary>
		static Delegate GetGetBluetoothGattServicesHandler ()
		{
			if (cb_getBluetoothGattServices == null)
				cb_getBluetoothGattServices = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBluetoothGattServices);
			return cb_getBluetoothGattServices;
		}

		static IntPtr n_GetBluetoothGattServices (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Calvetor.Rxandroidble2.RxBleDeviceServices> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList turns the override's managed list into a java.util.List local reference,
			// matching the Java return type.
			return JavaList<global::Android.Bluetooth.BluetoothGattService>.ToLocalJniHandle (__this.BluetoothGattServices);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lookup table for the Java class; the constructor, the getter and the class handle all
		/// resolve members through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calvetor/rxandroidble2/RxBleDeviceServices", typeof (RxBleDeviceServices));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime wraps existing Java objects through this constructor, and it is also the
		/// chaining point for managed subclasses.
		/// </summary>
		protected RxBleDeviceServices (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calvetor.rxandroidble2']/class[@name='RxBleDeviceServices']/constructor[@name='RxBleDeviceServices' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;android.bluetooth.BluetoothGattService&gt;']]"
		[Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe RxBleDeviceServices (global::System.Collections.Generic.IList<global::Android.Bluetooth.BluetoothGattService> bluetoothGattServices) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means Java is already constructing this object, so building a
			// second Java instance would orphan one of the two.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed list into a Java List local reference that this constructor
			// owns; the finally block deletes it after the Java constructor runs, whether or not
			// construction succeeds.
			IntPtr native_bluetoothGattServices = JavaList<global::Android.Bluetooth.BluetoothGattService>.ToLocalJniHandle (bluetoothGattServices);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bluetoothGattServices);
				// Allocates the Java object for the runtime type. Then SetHandle binds it, and
				// only after that does FinishCreateInstance run the constructor with the same list
				// argument.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_bluetoothGattServices);
				// Keeps the caller's managed list reachable until the Java constructor has
				// finished with the converted reference.
				GC.KeepAlive (bluetoothGattServices);
			}
		}

		public virtual unsafe global::System.Collections.Generic.IList<global::Android.Bluetooth.BluetoothGattService> BluetoothGattServices {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2']/class[@name='RxBleDeviceServices']/method[@name='getBluetoothGattServices' and count(parameter)=0]"
			[Register ("getBluetoothGattServices", "()Ljava/util/List;", "GetGetBluetoothGattServicesHandler")]
			get {
				const string __id = "getBluetoothGattServices.()Ljava/util/List;";
				// Virtual invocation lets a Java subclass supply the list. When the object is a
				// managed subclass, the call reaches the Java implementation, so a managed
				// override that calls base does not loop back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Java List as a JavaList that serves the managed IList
				// interface, taking over the local reference.
				return global::Android.Runtime.JavaList<global::Android.Bluetooth.BluetoothGattService>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
