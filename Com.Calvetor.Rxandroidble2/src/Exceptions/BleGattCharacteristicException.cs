/*
 * Managed wrapper for a Java GATT exception that also carries the characteristic involved. The
 * constructor passes gatt, characteristic, status code and operation type to the Java constructor.
 * The Characteristic property reads and writes the Java object's characteristic field through JNI.
 * It keeps no managed copy, so a value set from either side is seen by the other.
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
	[Register("com/calvetor/rxandroidble2/exceptions/BleGattCharacteristicException", DoNotGenerateAcw = true)]
	public class BleGattCharacteristicException : BleGattException
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("com/calvetor/rxandroidble2/exceptions/BleGattCharacteristicException", typeof(BleGattCharacteristicException));

		[Register("characteristic")]
		public BluetoothGattCharacteristic Characteristic
		{
			get {
				const string __id = "characteristic.Landroid/bluetooth/BluetoothGattCharacteristic;";

				// The field is read anew on each access. GetObject wraps the returned local
				// reference and releases it, and a null field yields null.
				var __v = _members.InstanceFields.GetObjectValue(__id, this);
				return Java.Lang.Object.GetObject<BluetoothGattCharacteristic>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "characteristic.Landroid/bluetooth/BluetoothGattCharacteristic;";

				// ToLocalJniHandle makes a new local reference, or zero for null, which stores
				// Java null. The finally block deletes that reference even when SetValue throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
				try {
					_members.InstanceFields.SetValue(__id, this, new JniObjectReference(native_value));
				} finally {
					JNIEnv.DeleteLocalRef(native_value);
				}
			}
		}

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
		/// Used by the runtime to wrap a Java instance it already holds, such as one thrown from
		/// Java code.
		/// </summary>
		protected BleGattCharacteristicException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Landroid/bluetooth/BluetoothGatt;Landroid/bluetooth/BluetoothGattCharacteristic;ILcom/calvetor/rxandroidble2/exceptions/BleGattOperationType;)V", "")]
		public unsafe BleGattCharacteristicException(BluetoothGatt gatt, BluetoothGattCharacteristic characteristic, int status, BleGattOperationType bleGattOperationType) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/bluetooth/BluetoothGatt;Landroid/bluetooth/BluetoothGattCharacteristic;ILcom/calvetor/rxandroidble2/exceptions/BleGattOperationType;)V";

			// Skips JNI construction when a handle is already set.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Four slots, in the order the signature lists them: gatt, characteristic, int
				// status, operation type.
				JniArgumentValue* __args = stackalloc JniArgumentValue[4];
				__args[0] = new JniArgumentValue(gatt == null ? IntPtr.Zero : gatt.Handle);
				__args[1] = new JniArgumentValue(characteristic == null ? IntPtr.Zero : characteristic.Handle);
				// The status is copied as a plain JNI int, so for example -1 reaches Java as -1.
				__args[2] = new JniArgumentValue(status);
				__args[3] = new JniArgumentValue(bleGattOperationType == null ? IntPtr.Zero : bleGattOperationType.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType (), __args);
				SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Only the three object arguments need to be kept alive; status is a value and
				// holds no reference.
				GC.KeepAlive(gatt);
				GC.KeepAlive(characteristic);
				GC.KeepAlive(bleGattOperationType);
			}
		}
	}
}
