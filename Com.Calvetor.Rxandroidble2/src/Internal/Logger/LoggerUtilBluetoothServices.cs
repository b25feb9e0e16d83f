/*
 * Binds a Java class whose single overridable instance method, log, takes a device-services object
 * and a Bluetooth device. Calls made from .NET go to Java through InvokeVirtualVoidMethod. Calls
 * that Java makes into a managed subclass arrive through the connector named in the Register
 * attribute: GetLog…Handler builds and caches a native delegate, and n_Log… turns the JNI handles
 * back into managed objects and calls the virtual Log. An override of Log in a subclass is
 * therefore reached whichever side starts the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calvetor.Rxandroidble2.Internal.Logger;

/// <summary>
/// DoNotGenerateAcw means the Java class must already exist at runtime; no Java callable wrapper is
/// produced for it.
/// </summary>
[global::Android.Runtime.Register ("com/calvetor/rxandroidble2/internal/logger/LoggerUtilBluetoothServices", DoNotGenerateAcw=true)]
public class LoggerUtilBluetoothServices : global::Java.Lang.Object {
	internal static new IntPtr class_ref {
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

	protected LoggerUtilBluetoothServices (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : 
			base (javaReference, transfer)
	{
	}

	/// <summary>
	/// A cached delegate for the native entry point. It is created on the first request and reused
	/// after that.
	/// </summary>
	static Delegate? cb_log_Lcom_calvetor_rxandroidble2_RxBleDeviceServices_Landroid_bluetooth_BluetoothDevice_;
#pragma warning disable 0169
	/// <summary>
	/// The runtime finds this method by the name given as the third argument of Log's Register
	/// attribute and calls it when it registers the native method.
	/// </summary>
	static Delegate GetLog_Lcom_calvetor_rxandroidble2_RxBleDeviceServices_Landroid_bluetooth_BluetoothDevice_Handler ()
	{
		if (cb_log_Lcom_calvetor_rxandroidble2_RxBleDeviceServices_Landroid_bluetooth_BluetoothDevice_ is null)
			cb_log_Lcom_calvetor_rxandroidble2_RxBleDeviceServices_Landroid_bluetooth_BluetoothDevice_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Log_Lcom_calvetor_rxandroidble2_RxBleDeviceServices_Landroid_bluetooth_BluetoothDevice_);
		return cb_log_Lcom_calvetor_rxandroidble2_RxBleDeviceServices_Landroid_bluetooth_BluetoothDevice_;
	}

	/// <summary>
	/// The JNI entry point. The arguments are the environment, the receiver and two object
	/// references, and it returns void, matching _JniMarshal_PPLL_V.
	/// </summary>
	static void n_Log_Lcom_calvetor_rxandroidble2_RxBleDeviceServices_Landroid_bluetooth_BluetoothDevice_ (nint jnienv, nint native__this, nint native_rxBleDeviceServices, nint native_device)
	{
		// DoNotTransfer is used for all three references, because they belong to the JNI caller
		// and must not be freed here.
		var __this = global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Internal.Logger.LoggerUtilBluetoothServices> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		var rxBleDeviceServices = global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.RxBleDeviceServices> (native_rxBleDeviceServices, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		var device = global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothDevice> (native_device, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// A virtual call, so a managed override of Log handles calls that come from Java.
		__this.Log (rxBleDeviceServices, device);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.logger']/class[@name='LoggerUtilBluetoothServices']/method[@name='log' and count(parameter)=2 and parameter[1][@type='com.calvetor.rxandroidble2.RxBleDeviceServices'] and parameter[2][@type='android.bluetooth.BluetoothDevice']]"
	[global::Android.Runtime.Register ("log", "(Lcom/calvetor/rxandroidble2/RxBleDeviceServices;Landroid/bluetooth/BluetoothDevice;)V", "GetLog_Lcom_calvetor_rxandroidble2_RxBleDeviceServices_Landroid_bluetooth_BluetoothDevice_Handler")]
	public virtual unsafe void Log (global::Com.Calvetor.Rxandroidble2.RxBleDeviceServices? rxBleDeviceServices, global::Android.Bluetooth.BluetoothDevice? device)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (rxBleDeviceServices == null ? IntPtr.Zero : ((global::Java.Lang.Object) rxBleDeviceServices).Handle);
			__args [1] = new JniArgumentValue (device is null ? IntPtr.Zero : ((global::Java.Lang.Object) device).Handle);
			// Passing this lets the runtime compare the instance's type with the threshold members
			// and choose a virtual or a non-virtual Java call. That keeps an override that calls
			// base.Log from looping back into itself.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("log.(Lcom/calvetor/rxandroidble2/RxBleDeviceServices;Landroid/bluetooth/BluetoothDevice;)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (rxBleDeviceServices);
			global::System.GC.KeepAlive (device);
		}
	}

	/// <summary>
	/// The member table shared by Log and the peer properties. It is bound to the Java class by its
	/// JNI name.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/calvetor/rxandroidble2/internal/logger/LoggerUtilBluetoothServices", typeof (LoggerUtilBluetoothServices));
}
