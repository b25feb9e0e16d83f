/*
 * Wraps a Java builder object. Each setter passes one value to the matching Java setter through
 * JNI and wraps the builder that comes back, so calls can be chained. The class is sealed and has
 * only an internal constructor taking an existing Java reference, so instances come from
 * references the Java side already holds, not from managed construction. It registers no callback
 * delegates, so Java calls on this object never reach managed code. Only SetBytes copies data both
 * ways; the other setters pass a handle or an integer and need no cleanup beyond keeping the
 * argument alive.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calvetor.Rxandroidble2.Internal.Connection {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.connection']/class[@name='LongWriteOperationBuilderImpl']"
	[Register ("com/calvetor/rxandroidble2/internal/connection/LongWriteOperationBuilderImpl", DoNotGenerateAcw=true)]
	public sealed class LongWriteOperationBuilderImpl : Java.Lang.Object, global::Com.Calvetor.Rxandroidble2.IRxBleConnectionLongWriteOperationBuilder {
		/// <summary>
		/// Ties this wrapper to the Java class name. Every setter looks up its Java method through
		/// this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calvetor/rxandroidble2/internal/connection/LongWriteOperationBuilderImpl", typeof (LongWriteOperationBuilderImpl));

		/// <summary>
		/// Handle of the Java class. The new modifier hides the inherited member of the same name.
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
		/// The only constructor. It wraps an existing Java reference, with transfer deciding who
		/// owns that reference.
		/// </summary>
		internal LongWriteOperationBuilderImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.connection']/class[@name='LongWriteOperationBuilderImpl']/method[@name='setBytes' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setBytes", "([B)Lcom/calvetor/rxandroidble2/RxBleConnection$LongWriteOperationBuilder;", "")]
		public unsafe global::Com.Calvetor.Rxandroidble2.IRxBleConnectionLongWriteOperationBuilder SetBytes (byte[] bytes)
		{
			// Creates a new Java byte array filled with a copy of bytes, since Java cannot read
			// the managed array directly.
			var bytes___ = JNIEnv.NewArray (bytes);;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (bytes___);
				// Calls the Java setter with the array's local reference as the single argument.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setBytes.([B)Lcom/calvetor/rxandroidble2/RxBleConnection$LongWriteOperationBuilder;", this, __args);
				// The returned builder is wrapped and takes over the local reference, giving the
				// caller an object to chain the next setter on.
				return global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.IRxBleConnectionLongWriteOperationBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// After the call, the Java array's contents are copied back into bytes, so any
				// change Java made shows in the caller's array. The local reference is then
				// deleted. Both steps are skipped when bytes is null.
				if (bytes != null) {
					JNIEnv.CopyArray (bytes___, bytes);
					JNIEnv.DeleteLocalRef (bytes___);
				}
				// Keeps the managed array reachable until the copy-back is finished.
				global::System.GC.KeepAlive (bytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.connection']/class[@name='LongWriteOperationBuilderImpl']/method[@name='setCharacteristic' and count(parameter)=1 and parameter[1][@type='android.bluetooth.BluetoothGattCharacteristic']]"
		[Register ("setCharacteristic", "(Landroid/bluetooth/BluetoothGattCharacteristic;)Lcom/calvetor/rxandroidble2/RxBleConnection$LongWriteOperationBuilder;", "")]
		public unsafe global::Com.Calvetor.Rxandroidble2.IRxBleConnectionLongWriteOperationBuilder SetCharacteristic (global::Android.Bluetooth.BluetoothGattCharacteristic? bluetoothGattCharacteristic)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null characteristic becomes a null Java reference. Any other value is passed
				// by its existing handle, without copying.
				__args [0] = new JniArgumentValue ((bluetoothGattCharacteristic == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bluetoothGattCharacteristic).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setCharacteristic.(Landroid/bluetooth/BluetoothGattCharacteristic;)Lcom/calvetor/rxandroidble2/RxBleConnection$LongWriteOperationBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.IRxBleConnectionLongWriteOperationBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (bluetoothGattCharacteristic);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.connection']/class[@name='LongWriteOperationBuilderImpl']/method[@name='setCharacteristicUuid' and count(parameter)=1 and parameter[1][@type='java.util.UUID']]"
		[Register ("setCharacteristicUuid", "(Ljava/util/UUID;)Lcom/calvetor/rxandroidble2/RxBleConnection$LongWriteOperationBuilder;", "")]
		public unsafe global::Com.Calvetor.Rxandroidble2.IRxBleConnectionLongWriteOperationBuilder SetCharacteristicUuid (global::Java.Util.UUID? uuid)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same marshalling for the UUID: a null reference for null, otherwise the handle
				// of the wrapped Java object.
				__args [0] = new JniArgumentValue ((uuid == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uuid).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setCharacteristicUuid.(Ljava/util/UUID;)Lcom/calvetor/rxandroidble2/RxBleConnection$LongWriteOperationBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.IRxBleConnectionLongWriteOperationBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uuid);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.connection']/class[@name='LongWriteOperationBuilderImpl']/method[@name='setMaxBatchSize' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMaxBatchSize", "(I)Lcom/calvetor/rxandroidble2/RxBleConnection$LongWriteOperationBuilder;", "")]
		public unsafe global::Com.Calvetor.Rxandroidble2.IRxBleConnectionLongWriteOperationBuilder SetMaxBatchSize (int maxBatchSize)
		{
			// The integer goes to Java as-is with no range check here. Because no JNI resource is
			// created, no try/finally is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (maxBatchSize);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setMaxBatchSize.(I)Lcom/calvetor/rxandroidble2/RxBleConnection$LongWriteOperationBuilder;", this, __args);
			// Wraps the builder returned by Java, taking over its local reference, so calls can
			// keep chaining.
			return global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.IRxBleConnectionLongWriteOperationBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
