/*
 * Exposes a Java builder for long characteristic writes to C#, mapping four setters onto the
 * methods of the Java nested type RxBleConnection$LongWriteOperationBuilder. Each setter takes one
 * argument, p0, and returns the same builder interface. Calls can therefore be chained in one
 * expression, with the target given either as a characteristic object or as its UUID.
 */
using Android.Bluetooth;
using Com.Calvetor.Rxandroidble2.Internal.Operations;
using Java.Util;
using System;

namespace Com.Calvetor.Rxandroidble2 {

	/// <summary>
	/// The empty second argument marks this as a type registration, and the third names the invoker
	/// type used to wrap Java instances that implement the interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/calvetor/rxandroidble2/RxBleConnection$LongWriteOperationBuilder", "", "Com.Calvetor.Rxandroidble2.IRxBleConnectionLongWriteOperationBuilderInvoker")]
	public interface IRxBleConnectionLongWriteOperationBuilder : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// The JNI signature ([B) takes a Java byte array, so p0 crosses as a byte[].
		/// </summary>
		[global::Android.Runtime.Register ("setBytes", "([B)Lcom/calvetor/rxandroidble2/RxBleConnection$LongWriteOperationBuilder;", "GetSetBytes_arrayBHandler:Com.Calvetor.Rxandroidble2.IRxBleConnectionLongWriteOperationBuilderInvoker, Rx.Calvetor.Android.Ble.Bindings.Android")]
		IRxBleConnectionLongWriteOperationBuilder SetBytes (byte[] p0);

		/// <summary>
		/// This setter names the target as a BluetoothGattCharacteristic object, while the next one
		/// names it by java.util.UUID.
		/// </summary>
		[global::Android.Runtime.Register ("setCharacteristic", "(Landroid/bluetooth/BluetoothGattCharacteristic;)Lcom/calvetor/rxandroidble2/RxBleConnection$LongWriteOperationBuilder;", "GetSetCharacteristic_Landroid_bluetooth_BluetoothGattCharacteristic_Handler:Com.Calvetor.Rxandroidble2.IRxBleConnectionLongWriteOperationBuilderInvoker, Rx.Calvetor.Android.Ble.Bindings.Android")]
		IRxBleConnectionLongWriteOperationBuilder SetCharacteristic (Android.Bluetooth.BluetoothGattCharacteristic p0);

		[global::Android.Runtime.Register ("setCharacteristicUuid", "(Ljava/util/UUID;)Lcom/calvetor/rxandroidble2/RxBleConnection$LongWriteOperationBuilder;", "GetSetCharacteristicUuid_Ljava_util_UUID_Handler:Com.Calvetor.Rxandroidble2.IRxBleConnectionLongWriteOperationBuilderInvoker, Rx.Calvetor.Android.Ble.Bindings.Android")]
		IRxBleConnectionLongWriteOperationBuilder SetCharacteristicUuid (global::Java.Util.UUID p0);

		/// <summary>
		/// The signature (I) marks p0 as a 32-bit Java int.
		/// </summary>
		[global::Android.Runtime.Register ("setMaxBatchSize", "(I)Lcom/calvetor/rxandroidble2/RxBleConnection$LongWriteOperationBuilder;", "GetSetMaxBatchSize_IHandler:Com.Calvetor.Rxandroidble2.IRxBleConnectionLongWriteOperationBuilderInvoker, Rx.Calvetor.Android.Ble.Bindings.Android")]
		IRxBleConnectionLongWriteOperationBuilder SetMaxBatchSize (int p0);
	}
}
