/*
 * Exposes the Java operation-type values as static properties of a managed wrapper class. Each
 * property passes a field id, made of the Java field name, a dot and its JNI type signature, to
 * GetStaticValue. GetStaticValue reads that static field through JNI on every access and wraps the
 * result. Only the protected wrapper constructor exists, so managed code gets instances from these
 * properties or from Java calls that return them, such as the exception classes' operation-type
 * getter.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Com.Calvetor.Rxandroidble2.Exceptions;

namespace Com.Calvetor.Rxandroidble2.Exceptions
{
	[Register("com/calvetor/rxandroidble2/exceptions/BleGattOperationType", DoNotGenerateAcw = true)]
	public class BleGattOperationType : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("com/calvetor/rxandroidble2/exceptions/BleGattOperationType", typeof(BleGattOperationType));

		/// <summary>
		/// Shared by all twelve properties. For example, ReadRssi passes READ_RSSI with this
		/// class's type signature, and the field's local reference is wrapped and released.
		/// </summary>
		static BleGattOperationType GetStaticValue(string id)
		{
			var __v = _members.StaticFields.GetObjectValue(id);
			return Java.Lang.Object.GetObject<BleGattOperationType>(__v.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// No value is cached on the managed side: each property read makes a fresh JNI field
		/// lookup.
		/// </summary>
		[Register("CHARACTERISTIC_CHANGED")]
		public static BleGattOperationType CharacteristicChanged
		{
			get { return GetStaticValue("CHARACTERISTIC_CHANGED.Lcom/calvetor/rxandroidble2/exceptions/BleGattOperationType;"); }
		}

		[Register("CHARACTERISTIC_LONG_WRITE")]
		public static BleGattOperationType CharacteristicLongWrite
		{
			get { return GetStaticValue("CHARACTERISTIC_LONG_WRITE.Lcom/calvetor/rxandroidble2/exceptions/BleGattOperationType;"); }
		}

		[Register("CHARACTERISTIC_READ")]
		public static BleGattOperationType CharacteristicRead
		{
			get { return GetStaticValue("CHARACTERISTIC_READ.Lcom/calvetor/rxandroidble2/exceptions/BleGattOperationType;"); }
		}

		[Register("CHARACTERISTIC_WRITE")]
		public static BleGattOperationType CharacteristicWrite
		{
			get { return GetStaticValue("CHARACTERISTIC_WRITE.Lcom/calvetor/rxandroidble2/exceptions/BleGattOperationType;"); }
		}

		[Register("CONNECTION_PRIORITY_CHANGE")]
		public static BleGattOperationType ConnectionPriorityChange
		{
			get { return GetStaticValue("CONNECTION_PRIORITY_CHANGE.Lcom/calvetor/rxandroidble2/exceptions/BleGattOperationType;"); }
		}

		/// <summary>
		/// Field name and property name differ only in casing, and the id must use the Java
		/// spelling exactly.
		/// </summary>
		[Register("CONNECTION_STATE")]
		public static BleGattOperationType ConnectionState
		{
			get { return GetStaticValue("CONNECTION_STATE.Lcom/calvetor/rxandroidble2/exceptions/BleGattOperationType;"); }
		}

		[Register("DESCRIPTOR_READ")]
		public static BleGattOperationType DescriptorRead
		{
			get { return GetStaticValue("DESCRIPTOR_READ.Lcom/calvetor/rxandroidble2/exceptions/BleGattOperationType;"); }
		}

		[Register("DESCRIPTOR_WRITE")]
		public static BleGattOperationType DescriptorWrite
		{
			get { return GetStaticValue("DESCRIPTOR_WRITE.Lcom/calvetor/rxandroidble2/exceptions/BleGattOperationType;"); }
		}

		[Register("ON_MTU_CHANGED")]
		public static BleGattOperationType OnMtuChanged
		{
			get { return GetStaticValue("ON_MTU_CHANGED.Lcom/calvetor/rxandroidble2/exceptions/BleGattOperationType;"); }
		}

		[Register("READ_RSSI")]
		public static BleGattOperationType ReadRssi
		{
			get { return GetStaticValue("READ_RSSI.Lcom/calvetor/rxandroidble2/exceptions/BleGattOperationType;"); }
		}

		[Register("RELIABLE_WRITE_COMPLETED")]
		public static BleGattOperationType ReliableWriteCompleted
		{
			get { return GetStaticValue("RELIABLE_WRITE_COMPLETED.Lcom/calvetor/rxandroidble2/exceptions/BleGattOperationType;"); }
		}

		[Register("SERVICE_DISCOVERY")]
		public static BleGattOperationType ServiceDiscovery
		{
			get { return GetStaticValue("SERVICE_DISCOVERY.Lcom/calvetor/rxandroidble2/exceptions/BleGattOperationType;"); }
		}

		/// <summary>
		/// JNI handle of the Java class itself, for code that needs the class rather than an
		/// instance.
		/// </summary>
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

		/// <summary>
		/// Report this class and managed type to the runtime, which uses them to tell this binding
		/// apart from a managed subclass of it.
		/// </summary>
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
		/// The only constructor. The runtime uses it to wrap a Java object obtained from a static
		/// field or a method result, with transfer saying who owns the reference.
		/// </summary>
		protected BleGattOperationType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}
	}
}
