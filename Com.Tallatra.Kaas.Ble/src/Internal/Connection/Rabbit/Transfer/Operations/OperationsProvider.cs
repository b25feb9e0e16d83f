/*
 * Lets managed code call a Java object that implements the OperationsProvider interface, and lets
 * Java call a managed implementation of it. It covers three factory operations: one builds a
 * NotificationTransferOperation from a SegResponse and a Notification, and two build a read or a
 * write operation from a Request and an int. For each, a managed method looks up the Java method
 * ID on first use and invokes it through JNI, and a static n_ method forwards Java calls to the
 * managed interface. The wrapper owns a global reference to the object's runtime class from
 * construction until Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Operations {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.transfer.operations']/interface[@name='OperationsProvider']"
	[Register ("com/tallatra/kaas/ble/internal/connection/rabbit/transfer/operations/OperationsProvider", DoNotGenerateAcw=true)]
	internal class IOperationsProviderInvoker : global::Java.Lang.Object, global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Operations.IOperationsProvider {
		/// <summary>
		/// Class data for the interface itself, shared by all instances; Validate checks incoming
		/// objects against this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/ble/internal/connection/rabbit/transfer/operations/OperationsProvider", typeof (IOperationsProviderInvoker));

		/// <summary>
		/// Handle of the interface's Java class, used here only for the instance-of check in
		/// Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Returns the per-instance runtime class rather than the interface class, so lookups
			// resolve against the concrete Java implementation.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this wrapper, set in the constructor and released in Dispose.
		/// All three method-ID lookups below use it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Resolves a raw JNI handle to a managed IOperationsProvider through the runtime's object
		/// mapping, honouring the given ownership flag.
		/// </summary>
		public static new global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Operations.IOperationsProvider GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Operations.IOperationsProvider> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose object does not implement the interface throws InvalidCastException
			// naming its actual class. Because Validate is evaluated as the base constructor
			// argument, this happens before any wrapper state exists.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.tallatra.kaas.ble.internal.connection.rabbit.transfer.operations.OperationsProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The guard and the reset below mean that a repeated Dispose finds a zero handle and
			// deletes nothing the second time.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first, then the object's runtime class is captured for method lookups.
		/// </summary>
		public IOperationsProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global one for the wrapper's lifetime, and the local one
			// is freed straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Holds the delegate for Java-to-managed calls once created; the static field keeps it
		/// reachable afterwards.
		/// </summary>
		static Delegate cb_provideNotificationTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_sprot_SegResponse_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Notification_;
#pragma warning disable 0169
		/// <summary>
		/// Not called anywhere in this file, hence the unused-member warning is disabled around it.
		/// The first call creates the delegate around n_ProvideNotificationTransferOperation, and
		/// later calls return the same one.
		/// </summary>
		static Delegate GetProvideNotificationTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_sprot_SegResponse_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Notification_Handler ()
		{
			if (cb_provideNotificationTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_sprot_SegResponse_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Notification_ == null)
				cb_provideNotificationTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_sprot_SegResponse_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Notification_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ProvideNotificationTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_sprot_SegResponse_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Notification_);
			return cb_provideNotificationTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_sprot_SegResponse_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Notification_;
		}

		/// <summary>
		/// Java-side entry point. It wraps this object and both arguments with DoNotTransfer
		/// because Java keeps ownership of those references, calls the managed method, and returns
		/// the result as a local reference for Java.
		/// </summary>
		static IntPtr n_ProvideNotificationTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_sprot_SegResponse_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Notification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Operations.IOperationsProvider __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Operations.IOperationsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Sprot.SegResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Sprot.SegResponse> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Notification p1 = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Notification> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// The returned operation becomes a new local JNI reference that the Java caller
			// receives.
			return JNIEnv.ToLocalJniHandle (__this.ProvideNotificationTransferOperation (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_provideNotificationTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_sprot_SegResponse_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Notification_;
		/// <summary>
		/// Managed-to-Java call. It builds a two-slot argument block, sends a null argument as a
		/// Java null, and wraps the returned object.
		/// </summary>
		public unsafe global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Operations.NotificationTransferOperation? ProvideNotificationTransferOperation (global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Sprot.SegResponse? p0, global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Notification? p1)
		{
			// Resolved against class_ref on the first call and cached per instance. The name and
			// signature must match the Java method exactly, or the lookup fails.
			if (id_provideNotificationTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_sprot_SegResponse_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Notification_ == IntPtr.Zero)
				id_provideNotificationTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_sprot_SegResponse_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Notification_ = JNIEnv.GetMethodID (class_ref, "provideNotificationTransferOperation", "(Lcom/tallatra/kaas/ble/internal/connection/rabbit/transfer/sprot/SegResponse;Lcom/tallatra/kaas/ble/internal/connection/rabbit/transfer/Notification;)Lcom/tallatra/kaas/ble/internal/connection/rabbit/transfer/operations/NotificationTransferOperation;");
			// The argument block lives on the stack only until this method returns, which suffices
			// because the JNI call completes before then.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : p1.Handle);
			// TransferLocalRef lets the new wrapper take over the local reference returned by
			// CallObjectMethod.
			return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Operations.NotificationTransferOperation> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_provideNotificationTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_sprot_SegResponse_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Notification_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Same lazy delegate pattern as the notification operation, here for the read operation.
		/// </summary>
		static Delegate cb_provideReadTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Request_I;
#pragma warning disable 0169
		static Delegate GetProvideReadTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Request_IHandler ()
		{
			if (cb_provideReadTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Request_I == null)
				cb_provideReadTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Request_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_ProvideReadTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Request_I);
			return cb_provideReadTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Request_I;
		}

		/// <summary>
		/// Only the Request needs wrapping; the int arrives as a plain value and is passed on
		/// unchanged.
		/// </summary>
		static IntPtr n_ProvideReadTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Request_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Operations.IOperationsProvider __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Operations.IOperationsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Request p0 = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Request> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ProvideReadTransferOperation (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_provideReadTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Request_I;
		/// <summary>
		/// The int goes to Java by value as a JNI int, and a null Request is sent as a Java null.
		/// </summary>
		public unsafe global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Operations.ReadTransferOperation? ProvideReadTransferOperation (global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Request? p0, int p1)
		{
			if (id_provideReadTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Request_I == IntPtr.Zero)
				id_provideReadTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Request_I = JNIEnv.GetMethodID (class_ref, "provideReadTransferOperation", "(Lcom/tallatra/kaas/ble/internal/connection/rabbit/transfer/Request;I)Lcom/tallatra/kaas/ble/internal/connection/rabbit/transfer/operations/ReadTransferOperation;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JValue (p1);
			// Wraps the result as ReadTransferOperation with the same hand-over of the local
			// reference.
			return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Operations.ReadTransferOperation> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_provideReadTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Request_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Write counterpart of the read bridge; its native signature shape is the same, with only
		/// the return type differing.
		/// </summary>
		static Delegate cb_provideWriteTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Request_I;
#pragma warning disable 0169
		static Delegate GetProvideWriteTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Request_IHandler ()
		{
			if (cb_provideWriteTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Request_I == null)
				cb_provideWriteTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Request_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_ProvideWriteTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Request_I);
			return cb_provideWriteTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Request_I;
		}

		/// <summary>
		/// Mirrors the read entry point but forwards to ProvideWriteTransferOperation.
		/// </summary>
		static IntPtr n_ProvideWriteTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Request_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Operations.IOperationsProvider __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Operations.IOperationsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Request p0 = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Request> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ProvideWriteTransferOperation (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_provideWriteTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Request_I;
		public unsafe global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Operations.WriteTransferOperation? ProvideWriteTransferOperation (global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Request? p0, int p1)
		{
			// Each of the three operations caches its method ID in its own field, so each is
			// resolved once per wrapper instance.
			if (id_provideWriteTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Request_I == IntPtr.Zero)
				id_provideWriteTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Request_I = JNIEnv.GetMethodID (class_ref, "provideWriteTransferOperation", "(Lcom/tallatra/kaas/ble/internal/connection/rabbit/transfer/Request;I)Lcom/tallatra/kaas/ble/internal/connection/rabbit/transfer/operations/WriteTransferOperation;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			__args [1] = new JValue (p1);
			// Wraps the result as WriteTransferOperation, taking over the returned local
			// reference.
			return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Operations.WriteTransferOperation> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_provideWriteTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Request_I, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
