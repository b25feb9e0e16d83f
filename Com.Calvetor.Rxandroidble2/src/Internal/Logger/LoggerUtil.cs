/*
 * Exposes to .NET a Java class of static logging helpers for Bluetooth LE work, and forwards every
 * call to Java over JNI. Each method turns its managed arguments into JNI values and calls the
 * Java static method named by a "name.signature" key through the shared _members table. Strings,
 * byte arrays and sets become new local references; objects that already wrap a Java object pass
 * their existing handle; null becomes a zero handle. Any returned string or object is converted
 * back to managed form, and temporary references are released in finally blocks. The nested
 * AttributeLogWrapper is what the Wrap overloads return, and it can also be built directly from a
 * UUID, a byte array and a flag.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calvetor.Rxandroidble2.Internal.Logger;

/// <summary>
/// Register ties this managed type to the Java class of that JNI name. DoNotGenerateAcw means no
/// Java callable wrapper is produced for it, so the Java class itself must be present at runtime.
/// </summary>
[global::Android.Runtime.Register ("com/calvetor/rxandroidble2/internal/logger/LoggerUtil", DoNotGenerateAcw=true)]
public class LoggerUtil : global::Java.Lang.Object {
	/// <summary>
	/// Gives the JNI class handle resolved by _members. The new modifier hides the inherited member
	/// of the same name, so code in this type sees this class rather than java.lang.Object.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Hands the base class this type's member table, so JNI lookups made through the base
		// resolve against this Java class.
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override IntPtr ThresholdClass {
		// The runtime reads this class handle, together with ThresholdType, to tell whether an
		// instance is exactly this bound type or a managed subclass of it.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override global::System.Type ThresholdType {
		// Gives the managed type bound by _members, which is LoggerUtil. A subclass therefore
		// still reports this type here.
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// The runtime uses this constructor to wrap an existing Java reference. The transfer value
	/// says whether the wrapper takes over that reference or leaves it with the caller.
	/// </summary>
	protected LoggerUtil (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : 
			base (javaReference, transfer)
	{
	}

	/// <summary>
	/// A single table per type, created when the type is initialised. Every static call in this
	/// class looks up its Java method here by a key of the method name, a dot and the JNI
	/// signature, so each key must match its Register attribute exactly.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/calvetor/rxandroidble2/internal/logger/LoggerUtil", typeof (LoggerUtil));

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.logger']/class[@name='LoggerUtil']/method[@name='bytesToHex' and count(parameter)=1 and parameter[1][@type='byte[]']]"
	[global::Android.Runtime.Register ("bytesToHex", "([B)Ljava/lang/String;", "")]
	public static unsafe string BytesToHex (byte[]? bytes)
	{
		// NewArray copies the managed bytes into a new Java byte[] and returns a local reference
		// to it. The finally block deletes that reference only when bytes is non-null.
		IntPtr native_bytes = global::Android.Runtime.JNIEnv.NewArray (bytes);
		try {
			// One argument slot on the stack. It lives only for this call and needs no heap
			// allocation or cleanup.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_bytes);
			// The key's signature ([B)Ljava/lang/String; selects the Java overload that takes a
			// byte array and returns a String.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("bytesToHex.([B)Ljava/lang/String;", __args);
			// GetString converts the Java string into a .NET string. TransferLocalRef makes it
			// release the returned local reference afterwards, so no reference is left over per
			// call.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// CopyArray writes the Java array's contents back into the caller's array, so any
			// change made on the Java side becomes visible in .NET. It has to run before
			// DeleteLocalRef, because the handle is invalid once deleted.
			if (bytes != null) {
				global::Android.Runtime.JNIEnv.CopyArray (native_bytes, bytes);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bytes);
			}
			// Keeps the managed array reachable until the Java call and the copy-back have both
			// finished.
			global::System.GC.KeepAlive (bytes);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.logger']/class[@name='LoggerUtil']/method[@name='commonMacMessage' and count(parameter)=1 and parameter[1][@type='android.bluetooth.BluetoothGatt']]"
	[global::Android.Runtime.Register ("commonMacMessage", "(Landroid/bluetooth/BluetoothGatt;)Ljava/lang/String;", "")]
	public static unsafe string CommonMacMessage (global::Android.Bluetooth.BluetoothGatt? gatt)
	{
		// This overload passes the gatt object's own handle, so no new local reference is created
		// and there is nothing to delete afterwards.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null gatt is sent as a zero handle, which Java receives as null. Otherwise the
			// cast to Java.Lang.Object exposes the existing handle.
			__args [0] = new JniArgumentValue (gatt is null ? IntPtr.Zero : ((global::Java.Lang.Object) gatt).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("commonMacMessage.(Landroid/bluetooth/BluetoothGatt;)Ljava/lang/String;", __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Keeps the gatt wrapper alive, so its handle is not released by collection while Java
			// is still using it.
			global::System.GC.KeepAlive (gatt);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.logger']/class[@name='LoggerUtil']/method[@name='commonMacMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("commonMacMessage", "(Ljava/lang/String;)Ljava/lang/String;", "")]
	public static unsafe string CommonMacMessage (string macAddress)
	{
		// NewString copies macAddress into a new Java string. The managed string is not used after
		// this, which is why only DeleteLocalRef is needed in finally and no KeepAlive.
		IntPtr native_macAddress = global::Android.Runtime.JNIEnv.NewString (macAddress);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_macAddress);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("commonMacMessage.(Ljava/lang/String;)Ljava/lang/String;", __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Frees the Java string whether the call returned or threw.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_macAddress);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.logger']/class[@name='LoggerUtil']/method[@name='getUuidSetToLog' and count(parameter)=1 and parameter[1][@type='java.util.Set']]"
	[global::Android.Runtime.Register ("getUuidSetToLog", "(Ljava/util/Set;)Ljava/lang/String;", "")]
	public static unsafe string GetUuidSetToLog (global::System.Collections.Generic.ICollection<global::Java.Util.UUID>? uuidSet)
	{
		// ToLocalJniHandle builds a Java Set local reference from the managed collection; the
		// signature key declares the parameter as java/util/Set. The reference is deleted in
		// finally, after the call.
		IntPtr native_uuidSet = global::Android.Runtime.JavaSet<global::Java.Util.UUID>.ToLocalJniHandle (uuidSet);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_uuidSet);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getUuidSetToLog.(Ljava/util/Set;)Ljava/lang/String;", __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uuidSet);
			// Keeps the source collection reachable until the Java call and the reference cleanup
			// are done.
			global::System.GC.KeepAlive (uuidSet);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.logger']/class[@name='LoggerUtil']/method[@name='getUuidToLog' and count(parameter)=1 and parameter[1][@type='java.util.UUID']]"
	[global::Android.Runtime.Register ("getUuidToLog", "(Ljava/util/UUID;)Ljava/lang/String;", "")]
	public static unsafe string GetUuidToLog (global::Java.Util.UUID? uuid)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Passes the UUID wrapper's existing handle, or zero for null. No temporary reference
			// is made, so only KeepAlive appears in finally.
			__args [0] = new JniArgumentValue (uuid is null ? IntPtr.Zero : ((global::Java.Lang.Object) uuid).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getUuidToLog.(Ljava/util/UUID;)Ljava/lang/String;", __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		} finally {
			global::System.GC.KeepAlive (uuid);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.logger']/class[@name='LoggerUtil']/method[@name='logCallback' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.bluetooth.BluetoothGatt'] and parameter[3][@type='android.bluetooth.BluetoothGattCharacteristic'] and parameter[4][@type='boolean']]"
	[global::Android.Runtime.Register ("logCallback", "(Ljava/lang/String;Landroid/bluetooth/BluetoothGatt;Landroid/bluetooth/BluetoothGattCharacteristic;Z)V", "")]
	public static unsafe void LogCallback (string? callbackName, global::Android.Bluetooth.BluetoothGatt? gatt, global::Android.Bluetooth.BluetoothGattCharacteristic? characteristic, bool valueMatters)
	{
		// All five LogCallback overloads share one shape: a new Java string for callbackName,
		// existing handles for Bluetooth objects, and primitives passed by value. The Java
		// overload is chosen purely by the signature key, here String, BluetoothGatt,
		// BluetoothGattCharacteristic, Z, returning V.
		IntPtr native_callbackName = global::Android.Runtime.JNIEnv.NewString (callbackName);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (native_callbackName);
			__args [1] = new JniArgumentValue (gatt is null ? IntPtr.Zero : ((global::Java.Lang.Object) gatt).Handle);
			__args [2] = new JniArgumentValue (characteristic is null ? IntPtr.Zero : ((global::Java.Lang.Object) characteristic).Handle);
			// The bool travels as a JNI boolean, matching the Z in the signature.
			__args [3] = new JniArgumentValue (valueMatters);
			// A void call, so there is no result to convert. Exceptions still reach the finally
			// block.
			_members.StaticMethods.InvokeVoidMethod ("logCallback.(Ljava/lang/String;Landroid/bluetooth/BluetoothGatt;Landroid/bluetooth/BluetoothGattCharacteristic;Z)V", __args);
		} finally {
			// The string reference is deleted first; the KeepAlive calls just after it keep the
			// wrappers alive up to the end of the method.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_callbackName);
			global::System.GC.KeepAlive (gatt);
			global::System.GC.KeepAlive (characteristic);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.logger']/class[@name='LoggerUtil']/method[@name='logCallback' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.bluetooth.BluetoothGatt'] and parameter[3][@type='int']]"
	[global::Android.Runtime.Register ("logCallback", "(Ljava/lang/String;Landroid/bluetooth/BluetoothGatt;I)V", "")]
	public static unsafe void LogCallback (string? callbackName, global::Android.Bluetooth.BluetoothGatt? gatt, int status)
	{
		IntPtr native_callbackName = global::Android.Runtime.JNIEnv.NewString (callbackName);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_callbackName);
			__args [1] = new JniArgumentValue (gatt is null ? IntPtr.Zero : ((global::Java.Lang.Object) gatt).Handle);
			__args [2] = new JniArgumentValue (status);
			_members.StaticMethods.InvokeVoidMethod ("logCallback.(Ljava/lang/String;Landroid/bluetooth/BluetoothGatt;I)V", __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_callbackName);
			global::System.GC.KeepAlive (gatt);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.logger']/class[@name='LoggerUtil']/method[@name='logCallback' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.bluetooth.BluetoothGatt'] and parameter[3][@type='int'] and parameter[4][@type='android.bluetooth.BluetoothGattCharacteristic'] and parameter[5][@type='boolean']]"
	[global::Android.Runtime.Register ("logCallback", "(Ljava/lang/String;Landroid/bluetooth/BluetoothGatt;ILandroid/bluetooth/BluetoothGattCharacteristic;Z)V", "")]
	public static unsafe void LogCallback (string? callbackName, global::Android.Bluetooth.BluetoothGatt? gatt, int status, global::Android.Bluetooth.BluetoothGattCharacteristic? characteristic, bool valueMatters)
	{
		// The slots of __args must follow the signature order String, BluetoothGatt, I,
		// BluetoothGattCharacteristic, Z. Moving a value to another slot would hand Java an
		// argument of the wrong JNI type.
		IntPtr native_callbackName = global::Android.Runtime.JNIEnv.NewString (callbackName);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (native_callbackName);
			__args [1] = new JniArgumentValue (gatt is null ? IntPtr.Zero : ((global::Java.Lang.Object) gatt).Handle);
			__args [2] = new JniArgumentValue (status);
			__args [3] = new JniArgumentValue (characteristic is null ? IntPtr.Zero : ((global::Java.Lang.Object) characteristic).Handle);
			__args [4] = new JniArgumentValue (valueMatters);
			_members.StaticMethods.InvokeVoidMethod ("logCallback.(Ljava/lang/String;Landroid/bluetooth/BluetoothGatt;ILandroid/bluetooth/BluetoothGattCharacteristic;Z)V", __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_callbackName);
			global::System.GC.KeepAlive (gatt);
			global::System.GC.KeepAlive (characteristic);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.logger']/class[@name='LoggerUtil']/method[@name='logCallback' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.bluetooth.BluetoothGatt'] and parameter[3][@type='int'] and parameter[4][@type='android.bluetooth.BluetoothGattDescriptor'] and parameter[5][@type='boolean']]"
	[global::Android.Runtime.Register ("logCallback", "(Ljava/lang/String;Landroid/bluetooth/BluetoothGatt;ILandroid/bluetooth/BluetoothGattDescriptor;Z)V", "")]
	public static unsafe void LogCallback (string? callbackName, global::Android.Bluetooth.BluetoothGatt? gatt, int status, global::Android.Bluetooth.BluetoothGattDescriptor? descriptor, bool valueMatters)
	{
		// Matches the previous overload except that the fourth argument is a
		// BluetoothGattDescriptor. Only that type in the signature key tells the two Java
		// overloads apart.
		IntPtr native_callbackName = global::Android.Runtime.JNIEnv.NewString (callbackName);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (native_callbackName);
			__args [1] = new JniArgumentValue (gatt is null ? IntPtr.Zero : ((global::Java.Lang.Object) gatt).Handle);
			__args [2] = new JniArgumentValue (status);
			__args [3] = new JniArgumentValue (descriptor is null ? IntPtr.Zero : ((global::Java.Lang.Object) descriptor).Handle);
			__args [4] = new JniArgumentValue (valueMatters);
			_members.StaticMethods.InvokeVoidMethod ("logCallback.(Ljava/lang/String;Landroid/bluetooth/BluetoothGatt;ILandroid/bluetooth/BluetoothGattDescriptor;Z)V", __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_callbackName);
			global::System.GC.KeepAlive (gatt);
			global::System.GC.KeepAlive (descriptor);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.logger']/class[@name='LoggerUtil']/method[@name='logCallback' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.bluetooth.BluetoothGatt'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
	[global::Android.Runtime.Register ("logCallback", "(Ljava/lang/String;Landroid/bluetooth/BluetoothGatt;II)V", "")]
	public static unsafe void LogCallback (string? callbackName, global::Android.Bluetooth.BluetoothGatt? gatt, int status, int value)
	{
		// Two ints follow gatt, status then value, giving II in the signature.
		IntPtr native_callbackName = global::Android.Runtime.JNIEnv.NewString (callbackName);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (native_callbackName);
			__args [1] = new JniArgumentValue (gatt is null ? IntPtr.Zero : ((global::Java.Lang.Object) gatt).Handle);
			__args [2] = new JniArgumentValue (status);
			__args [3] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod ("logCallback.(Ljava/lang/String;Landroid/bluetooth/BluetoothGatt;II)V", __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_callbackName);
			global::System.GC.KeepAlive (gatt);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.logger']/class[@name='LoggerUtil']/method[@name='logConnectionUpdateCallback' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.bluetooth.BluetoothGatt'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
	[global::Android.Runtime.Register ("logConnectionUpdateCallback", "(Ljava/lang/String;Landroid/bluetooth/BluetoothGatt;IIII)V", "")]
	public static unsafe void LogConnectionUpdateCallback (string? callbackName, global::Android.Bluetooth.BluetoothGatt? gatt, int status, int interval, int latency, int timeout)
	{
		// Four ints follow gatt in the order status, interval, latency, timeout, matching IIII in
		// the key. They are passed unchanged, with no unit conversion.
		IntPtr native_callbackName = global::Android.Runtime.JNIEnv.NewString (callbackName);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue (native_callbackName);
			__args [1] = new JniArgumentValue (gatt is null ? IntPtr.Zero : ((global::Java.Lang.Object) gatt).Handle);
			__args [2] = new JniArgumentValue (status);
			__args [3] = new JniArgumentValue (interval);
			__args [4] = new JniArgumentValue (latency);
			__args [5] = new JniArgumentValue (timeout);
			_members.StaticMethods.InvokeVoidMethod ("logConnectionUpdateCallback.(Ljava/lang/String;Landroid/bluetooth/BluetoothGatt;IIII)V", __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_callbackName);
			global::System.GC.KeepAlive (gatt);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.logger']/class[@name='LoggerUtil']/method[@name='logOperationFinished' and count(parameter)=3 and parameter[1][@type='com.calvetor.rxandroidble2.internal.operations.Operation'] and parameter[2][@type='long'] and parameter[3][@type='long']]"
	[global::Android.Runtime.Register ("logOperationFinished", "(Lcom/calvetor/rxandroidble2/internal/operations/Operation;JJ)V", "")]
	public static unsafe void LogOperationFinished (global::Com.Calvetor.Rxandroidble2.Internal.Operations.IOperation? operation, long startTime, long endTime)
	{
		// The operation is typed as the IOperation interface, so its handle is reached by casting
		// to Java.Lang.Object. The two longs are passed as J values.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (operation == null ? IntPtr.Zero : ((global::Java.Lang.Object) operation).Handle);
			__args [1] = new JniArgumentValue (startTime);
			__args [2] = new JniArgumentValue (endTime);
			_members.StaticMethods.InvokeVoidMethod ("logOperationFinished.(Lcom/calvetor/rxandroidble2/internal/operations/Operation;JJ)V", __args);
		} finally {
			global::System.GC.KeepAlive (operation);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.logger']/class[@name='LoggerUtil']/method[@name='logOperationQueued' and count(parameter)=1 and parameter[1][@type='com.calvetor.rxandroidble2.internal.operations.Operation']]"
	[global::Android.Runtime.Register ("logOperationQueued", "(Lcom/calvetor/rxandroidble2/internal/operations/Operation;)V", "")]
	public static unsafe void LogOperationQueued (global::Com.Calvetor.Rxandroidble2.Internal.Operations.IOperation? operation)
	{
		// LogOperationQueued and the four single-argument methods after it work the same way; they
		// differ only in the Java method name in the key.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (operation == null ? IntPtr.Zero : ((global::Java.Lang.Object) operation).Handle);
			_members.StaticMethods.InvokeVoidMethod ("logOperationQueued.(Lcom/calvetor/rxandroidble2/internal/operations/Operation;)V", __args);
		} finally {
			global::System.GC.KeepAlive (operation);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.logger']/class[@name='LoggerUtil']/method[@name='logOperationRemoved' and count(parameter)=1 and parameter[1][@type='com.calvetor.rxandroidble2.internal.operations.Operation']]"
	[global::Android.Runtime.Register ("logOperationRemoved", "(Lcom/calvetor/rxandroidble2/internal/operations/Operation;)V", "")]
	public static unsafe void LogOperationRemoved (global::Com.Calvetor.Rxandroidble2.Internal.Operations.IOperation? operation)
	{
		// Only the method name in the key, logOperationRemoved, distinguishes this from the other
		// single-argument logging calls.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (operation == null ? IntPtr.Zero : ((global::Java.Lang.Object) operation).Handle);
			_members.StaticMethods.InvokeVoidMethod ("logOperationRemoved.(Lcom/calvetor/rxandroidble2/internal/operations/Operation;)V", __args);
		} finally {
			global::System.GC.KeepAlive (operation);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.logger']/class[@name='LoggerUtil']/method[@name='logOperationRunning' and count(parameter)=1 and parameter[1][@type='com.calvetor.rxandroidble2.internal.operations.Operation']]"
	[global::Android.Runtime.Register ("logOperationRunning", "(Lcom/calvetor/rxandroidble2/internal/operations/Operation;)V", "")]
	public static unsafe void LogOperationRunning (global::Com.Calvetor.Rxandroidble2.Internal.Operations.IOperation? operation)
	{
		// Same one-argument shape, calling logOperationRunning.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (operation == null ? IntPtr.Zero : ((global::Java.Lang.Object) operation).Handle);
			_members.StaticMethods.InvokeVoidMethod ("logOperationRunning.(Lcom/calvetor/rxandroidble2/internal/operations/Operation;)V", __args);
		} finally {
			global::System.GC.KeepAlive (operation);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.logger']/class[@name='LoggerUtil']/method[@name='logOperationSkippedBecauseDisposedWhenAboutToRun' and count(parameter)=1 and parameter[1][@type='com.calvetor.rxandroidble2.internal.operations.Operation']]"
	[global::Android.Runtime.Register ("logOperationSkippedBecauseDisposedWhenAboutToRun", "(Lcom/calvetor/rxandroidble2/internal/operations/Operation;)V", "")]
	public static unsafe void LogOperationSkippedBecauseDisposedWhenAboutToRun (global::Com.Calvetor.Rxandroidble2.Internal.Operations.IOperation? operation)
	{
		// Same one-argument shape, calling the Java method named in the key.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (operation == null ? IntPtr.Zero : ((global::Java.Lang.Object) operation).Handle);
			_members.StaticMethods.InvokeVoidMethod ("logOperationSkippedBecauseDisposedWhenAboutToRun.(Lcom/calvetor/rxandroidble2/internal/operations/Operation;)V", __args);
		} finally {
			global::System.GC.KeepAlive (operation);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.logger']/class[@name='LoggerUtil']/method[@name='logOperationStarted' and count(parameter)=1 and parameter[1][@type='com.calvetor.rxandroidble2.internal.operations.Operation']]"
	[global::Android.Runtime.Register ("logOperationStarted", "(Lcom/calvetor/rxandroidble2/internal/operations/Operation;)V", "")]
	public static unsafe void LogOperationStarted (global::Com.Calvetor.Rxandroidble2.Internal.Operations.IOperation? operation)
	{
		// Same one-argument shape, calling logOperationStarted.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (operation == null ? IntPtr.Zero : ((global::Java.Lang.Object) operation).Handle);
			_members.StaticMethods.InvokeVoidMethod ("logOperationStarted.(Lcom/calvetor/rxandroidble2/internal/operations/Operation;)V", __args);
		} finally {
			global::System.GC.KeepAlive (operation);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.logger']/class[@name='LoggerUtil']/method[@name='wrap' and count(parameter)=2 and parameter[1][@type='android.bluetooth.BluetoothGattCharacteristic'] and parameter[2][@type='boolean']]"
	[global::Android.Runtime.Register ("wrap", "(Landroid/bluetooth/BluetoothGattCharacteristic;Z)Lcom/calvetor/rxandroidble2/internal/logger/LoggerUtil$AttributeLogWrapper;", "")]
	public static unsafe global::Com.Calvetor.Rxandroidble2.Internal.Logger.LoggerUtil.AttributeLogWrapper? Wrap (global::Android.Bluetooth.BluetoothGattCharacteristic? characteristic, bool valueMatters)
	{
		// Passes the characteristic and the flag to the Java wrap method and turns the result into
		// a managed AttributeLogWrapper.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (characteristic is null ? IntPtr.Zero : ((global::Java.Lang.Object) characteristic).Handle);
			__args [1] = new JniArgumentValue (valueMatters);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("wrap.(Landroid/bluetooth/BluetoothGattCharacteristic;Z)Lcom/calvetor/rxandroidble2/internal/logger/LoggerUtil$AttributeLogWrapper;", __args);
			// GetObject either reuses a managed peer already bound to the returned handle or
			// builds one through AttributeLogWrapper's protected (IntPtr, JniHandleOwnership)
			// constructor. TransferLocalRef hands the returned local reference over to it.
			return global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Internal.Logger.LoggerUtil.AttributeLogWrapper> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (characteristic);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.logger']/class[@name='LoggerUtil']/method[@name='wrap' and count(parameter)=2 and parameter[1][@type='android.bluetooth.BluetoothGattDescriptor'] and parameter[2][@type='boolean']]"
	[global::Android.Runtime.Register ("wrap", "(Landroid/bluetooth/BluetoothGattDescriptor;Z)Lcom/calvetor/rxandroidble2/internal/logger/LoggerUtil$AttributeLogWrapper;", "")]
	public static unsafe global::Com.Calvetor.Rxandroidble2.Internal.Logger.LoggerUtil.AttributeLogWrapper? Wrap (global::Android.Bluetooth.BluetoothGattDescriptor? descriptor, bool valueMatters)
	{
		// Descriptor variant of Wrap. Only the parameter type in the signature key differs from
		// the characteristic variant.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (descriptor is null ? IntPtr.Zero : ((global::Java.Lang.Object) descriptor).Handle);
			__args [1] = new JniArgumentValue (valueMatters);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("wrap.(Landroid/bluetooth/BluetoothGattDescriptor;Z)Lcom/calvetor/rxandroidble2/internal/logger/LoggerUtil$AttributeLogWrapper;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Internal.Logger.LoggerUtil.AttributeLogWrapper> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (descriptor);
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.logger']/class[@name='LoggerUtil.AttributeLogWrapper']"
	[global::Android.Runtime.Register ("com/calvetor/rxandroidble2/internal/logger/LoggerUtil$AttributeLogWrapper", DoNotGenerateAcw=true)]
	public class AttributeLogWrapper : global::Java.Lang.Object {
		/// <summary>
		/// The nested wrapper type repeats the peer members of its outer class, but binds them to
		/// the Java inner class named with a $ separator.
		/// </summary>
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

		/// <summary>
		/// The path GetObject uses in the Wrap methods to wrap a Java object that Java has already
		/// created.
		/// </summary>
		protected AttributeLogWrapper (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		/// <summary>
		/// This table is separate from the outer class's table, and all constructor calls below go
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calvetor/rxandroidble2/internal/logger/LoggerUtil$AttributeLogWrapper", typeof (AttributeLogWrapper));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.logger']/class[@name='LoggerUtil.AttributeLogWrapper']/constructor[@name='LoggerUtil.AttributeLogWrapper' and count(parameter)=3 and parameter[1][@type='java.util.UUID'] and parameter[2][@type='byte[]'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/util/UUID;[BZ)V", "")]
		public unsafe AttributeLogWrapper (global::Java.Util.UUID? uuid, byte[]? value, bool valueMatters)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle at this point means a Java object is already attached to this
			// instance. Returning here prevents a second Java object from being created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The byte array is copied into a new Java byte[]. The finally block copies it back
			// and frees it only when value is non-null.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewArray (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (uuid is null ? IntPtr.Zero : ((global::Java.Lang.Object) uuid).Handle);
				__args [1] = new JniArgumentValue (native_value);
				__args [2] = new JniArgumentValue (valueMatters);
				// StartCreateInstance uses the runtime type of this, so a managed subclass is
				// created against its own Java class. SetHandle binds the new handle before
				// FinishCreateInstance runs, so anything that happens during that step already
				// finds this managed peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/UUID;[BZ)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/UUID;[BZ)V", this, __args);
			} finally {
				if (value != null) {
					// Copies any change the Java constructor made to the array back into value
					// before the local reference is deleted.
					global::Android.Runtime.JNIEnv.CopyArray (native_value, value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
				global::System.GC.KeepAlive (uuid);
				// Keeps both arguments reachable until construction and the copy-back are
				// complete.
				global::System.GC.KeepAlive (value);
			}
		}

	}
}
