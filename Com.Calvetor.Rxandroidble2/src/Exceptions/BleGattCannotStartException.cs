/*
 * Lets managed code create and catch this Java exception as a .NET type. Each public constructor
 * packs its arguments into a JNI argument array and asks Java to build the object through the
 * shared _members table. It then adopts the returned reference as this instance's handle. The
 * class handle and the managed type reported to the runtime come from that same table.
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
	/// <summary>
	/// Binds this type to the named Java class. DoNotGenerateAcw means no Java wrapper class is
	/// produced for it, because the Java class already exists.
	/// </summary>
	[Register("com/calvetor/rxandroidble2/exceptions/BleGattCannotStartException", DoNotGenerateAcw = true)]
	public class BleGattCannotStartException : BleGattException
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("com/calvetor/rxandroidble2/exceptions/BleGattCannotStartException", typeof(BleGattCannotStartException));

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
		/// The runtime calls this to wrap an existing Java object. The transfer value says whether
		/// this wrapper takes over the passed reference.
		/// </summary>
		protected BleGattCannotStartException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Landroid/bluetooth/BluetoothGatt;Lcom/calvetor/rxandroidble2/exceptions/BleGattOperationType;)V", "")]
		public unsafe BleGattCannotStartException(BluetoothGatt gatt, BleGattOperationType bleGattOperationType) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/bluetooth/BluetoothGatt;Lcom/calvetor/rxandroidble2/exceptions/BleGattOperationType;)V";

			// A nonzero handle means a Java object is already attached to this instance, so
			// construction is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				// A null managed argument becomes IntPtr.Zero, which Java receives as null.
				__args[0] = new JniArgumentValue(gatt == null ? IntPtr.Zero : gatt.Handle);
				__args[1] = new JniArgumentValue(bleGattOperationType == null ? IntPtr.Zero : bleGattOperationType.Handle);
				// The signature, which takes a gatt and an operation type and returns void,
				// selects the Java constructor. Passing GetType() lets a managed subclass get its
				// own Java peer class. FinishCreateInstance then completes construction for that
				// case.
				var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType (), __args);
				SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the wrappers reachable until the JNI call ends, so their handles stay
				// valid while Java reads them.
				GC.KeepAlive(gatt);
				GC.KeepAlive(bleGattOperationType);
			}
		}

		/// <summary>
		/// Older form with no gatt argument. Otherwise it is built the same way, with a single
		/// argument slot.
		/// </summary>
		[Register(".ctor", "(Lcom/calvetor/rxandroidble2/exceptions/BleGattOperationType;)V", "")]
		[Obsolete("deprecated")]
		public unsafe BleGattCannotStartException(BleGattOperationType bleGattOperationType) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/calvetor/rxandroidble2/exceptions/BleGattOperationType;)V";

			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(bleGattOperationType == null ? IntPtr.Zero : bleGattOperationType.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType (), __args);
				SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				GC.KeepAlive(bleGattOperationType);
			}
		}
	}
}
