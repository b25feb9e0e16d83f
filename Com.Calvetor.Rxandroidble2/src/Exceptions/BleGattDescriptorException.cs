/*
 * Managed wrapper for a Java GATT exception that names the descriptor involved. Its constructor
 * hands gatt, descriptor, status and operation type to Java in signature order. The Descriptor
 * property reaches the Java object's descriptor field on every get or set rather than caching it,
 * so the field stays the single source of the value.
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
	[Register("com/calvetor/rxandroidble2/exceptions/BleGattDescriptorException", DoNotGenerateAcw = true)]
	public class BleGattDescriptorException : BleGattException
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("com/calvetor/rxandroidble2/exceptions/BleGattDescriptorException", typeof(BleGattDescriptorException));

		[Register("descriptor")]
		public BluetoothGattDescriptor Descriptor
		{
			get {
				const string __id = "descriptor.Landroid/bluetooth/BluetoothGattDescriptor;";

				// Each read fetches the field through JNI. The local reference is wrapped and
				// freed, and Java null comes back as null.
				var __v = _members.InstanceFields.GetObjectValue(__id, this);
				return Java.Lang.Object.GetObject<BluetoothGattDescriptor>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "descriptor.Landroid/bluetooth/BluetoothGattDescriptor;";

				// A null descriptor gives a zero handle, clearing the Java field. The temporary
				// local reference is freed in the finally block whether or not the write succeeds.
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
		/// Wraps an existing Java object, with transfer deciding ownership of the reference.
		/// </summary>
		protected BleGattDescriptorException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Landroid/bluetooth/BluetoothGatt;Landroid/bluetooth/BluetoothGattDescriptor;ILcom/calvetor/rxandroidble2/exceptions/BleGattOperationType;)V", "")]
		public unsafe BleGattDescriptorException(BluetoothGatt gatt, BluetoothGattDescriptor descriptor, int status, BleGattOperationType bleGattOperationType) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/bluetooth/BluetoothGatt;Landroid/bluetooth/BluetoothGattDescriptor;ILcom/calvetor/rxandroidble2/exceptions/BleGattOperationType;)V";

			// Returns at once if this instance is already bound to a Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Slot order must match the signature: gatt, descriptor, status as I, operation
				// type.
				JniArgumentValue* __args = stackalloc JniArgumentValue[4];
				__args[0] = new JniArgumentValue(gatt == null ? IntPtr.Zero : gatt.Handle);
				__args[1] = new JniArgumentValue(descriptor == null ? IntPtr.Zero : descriptor.Handle);
				__args[2] = new JniArgumentValue(status);
				__args[3] = new JniArgumentValue(bleGattOperationType == null ? IntPtr.Zero : bleGattOperationType.Handle);
				// GetType() lets a managed subclass get its own Java peer instead of this class.
				var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType (), __args);
				SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Holds the wrappers until Java has finished with their handles.
				GC.KeepAlive(gatt);
				GC.KeepAlive(descriptor);
				GC.KeepAlive(bleGattOperationType);
			}
		}
	}
}
