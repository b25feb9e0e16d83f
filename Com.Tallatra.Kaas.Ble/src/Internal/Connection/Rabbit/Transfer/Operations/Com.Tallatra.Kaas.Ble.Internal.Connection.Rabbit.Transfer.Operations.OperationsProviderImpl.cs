/*
 * Wraps the Java class OperationsProviderImpl, an IOperationsProvider built from a segment
 * protocol, and exposes its three factories. One builds a notification transfer operation from a
 * SegResponse and a Notification. The other two build read and write transfer operations from a
 * Request and a request id. The public constructor creates a new Java object around the given
 * protocol, while the protected one only wraps an existing reference. Each factory works both
 * ways: a C# call packs arguments and invokes the Java method through _members, and the n_
 * callbacks, reached through cached delegates, let Java call C# overrides of the same methods.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Sprot;

namespace Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Operations
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.transfer.operations']/class[@name='OperationsProviderImpl']"
	[global::Android.Runtime.Register ("com/tallatra/kaas/ble/internal/connection/rabbit/transfer/operations/OperationsProviderImpl", DoNotGenerateAcw=true)]
	public partial class OperationsProviderImpl : global::Java.Lang.Object, global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Operations.IOperationsProvider {
		/// <summary>
		/// Member table for the Java class, used by the constructor and by all three factories.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/ble/internal/connection/rabbit/transfer/operations/OperationsProviderImpl", typeof (OperationsProviderImpl));

		/// <summary>
		/// JNI handle of the Java class as resolved by _members.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets base Java.Lang.Object code use this class's member table.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Extensibility for generated types.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle for this wrapper level.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Extensibility for generated types.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Extensibility for generated types.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a Java object; used by the runtime and
		/// by subclasses.
		/// </summary>
		protected OperationsProviderImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.transfer.operations']/class[@name='OperationsProviderImpl']/constructor[@name='OperationsProviderImpl' and count(parameter)=1 and parameter[1][@type='com.tallatra.kaas.ble.internal.connection.rabbit.transfer.sprot.SegProtocol']]"
		[Register (".ctor", "(Lcom/tallatra/kaas/ble/internal/connection/rabbit/transfer/sprot/SegProtocol;)V", "")]
		public unsafe OperationsProviderImpl (global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Sprot.ISegProtocol? segProtocol) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed no handle, so Handle is set here only if the runtime already
			// bound this wrapper to a Java object before the body ran. Creating a second Java
			// object would then replace that binding, so the body stops.
			if (Handle != IntPtr.Zero)
				return;

			// The try/finally keeps segProtocol reachable through every JNI step below, including
			// when a step fails.
			try {
				// One stack argument slot, holding the protocol reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null protocol becomes a null Java reference. A non-null protocol must be a
				// Java.Lang.Object, or the cast throws InvalidCastException before any Java object
				// is created.
				__args [0] = new JniArgumentValue ((segProtocol == null) ? IntPtr.Zero : ((global::Java.Lang.Object) segProtocol).Handle);
				// Starts construction with the constructor descriptor (SegProtocol) returning
				// void. GetType() is passed so that a C# subclass gets its own Java class instead
				// of OperationsProviderImpl.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/tallatra/kaas/ble/internal/connection/rabbit/transfer/sprot/SegProtocol;)V", GetType (), __args);
				// Binds the new Java reference to this wrapper and takes ownership of it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes construction with the same arguments. It receives this, so SetHandle
				// has to come first.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/tallatra/kaas/ble/internal/connection/rabbit/transfer/sprot/SegProtocol;)V", this, __args);
			} finally {
				// Keeps the protocol wrapper alive until construction has used its handle.
				global::System.GC.KeepAlive (segProtocol);
			}
		}

		/// <summary>
		/// Cached callback for Java calls of provideNotificationTransferOperation, built on first
		/// request by the connector below.
		/// </summary>
		static Delegate? cb_provideNotificationTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_sprot_SegResponse_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Notification_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of ProvideNotificationTransferOperation. The
		/// runtime uses it to route Java calls to a C# override.
		/// </summary>
		static Delegate GetProvideNotificationTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_sprot_SegResponse_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Notification_Handler ()
		{
			// The delegate type lists the JNI environment, the Java this, both argument references
			// and the returned reference, all as IntPtr.
			if (cb_provideNotificationTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_sprot_SegResponse_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Notification_ == null)
				cb_provideNotificationTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_sprot_SegResponse_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Notification_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ProvideNotificationTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_sprot_SegResponse_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Notification_);
			// Later requests reuse the same delegate instead of building a new one.
			return cb_provideNotificationTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_sprot_SegResponse_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Notification_;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Extensibility for generated types.")]
		static IntPtr n_ProvideNotificationTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_sprot_SegResponse_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Notification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_segResponse, IntPtr native_notification)
		{
			// Recovers the managed wrapper of the Java this without taking over the caller's
			// reference.
			global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Operations.OperationsProviderImpl __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Operations.OperationsProviderImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both arguments are borrowed references owned by the JNI caller, hence DoNotTransfer.
			// A null Java argument gives null here.
			global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Sprot.SegResponse? segResponse = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Sprot.SegResponse> (native_segResponse, JniHandleOwnership.DoNotTransfer);
			global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Notification? notification = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Notification> (native_notification, JniHandleOwnership.DoNotTransfer);
			// The null-forgiving operators only silence the compiler; a null argument still
			// reaches the method as null. The result is returned as a new local reference that
			// Java takes over.
			var __ret = JNIEnv.ToLocalJniHandle (__this.ProvideNotificationTransferOperation (segResponse!, notification!));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.transfer.operations']/class[@name='OperationsProviderImpl']/method[@name='provideNotificationTransferOperation' and count(parameter)=2 and parameter[1][@type='com.tallatra.kaas.ble.internal.connection.rabbit.transfer.sprot.SegResponse'] and parameter[2][@type='com.tallatra.kaas.ble.internal.connection.rabbit.transfer.Notification']]"
		[Register ("provideNotificationTransferOperation", "(Lcom/tallatra/kaas/ble/internal/connection/rabbit/transfer/sprot/SegResponse;Lcom/tallatra/kaas/ble/internal/connection/rabbit/transfer/Notification;)Lcom/tallatra/kaas/ble/internal/connection/rabbit/transfer/operations/NotificationTransferOperation;", "GetProvideNotificationTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_sprot_SegResponse_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Notification_Handler")]
		public virtual unsafe global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Operations.NotificationTransferOperation? ProvideNotificationTransferOperation (global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Sprot.SegResponse? segResponse, global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Notification? notification)
		{
			// The try/finally makes both KeepAlive calls run even if Java throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Arguments go in Java parameter order, SegResponse then Notification; null
				// becomes a null Java reference.
				__args [0] = new JniArgumentValue (segResponse == null ? IntPtr.Zero : ((global::Java.Lang.Object) segResponse).Handle);
				__args [1] = new JniArgumentValue (notification == null ? IntPtr.Zero : ((global::Java.Lang.Object) notification).Handle);
				// The key is the method name plus descriptor (SegResponse, Notification) returning
				// NotificationTransferOperation. The virtual-or-nonvirtual choice made here keeps
				// base calls from a C# override on the Java implementation.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("provideNotificationTransferOperation.(Lcom/tallatra/kaas/ble/internal/connection/rabbit/transfer/sprot/SegResponse;Lcom/tallatra/kaas/ble/internal/connection/rabbit/transfer/Notification;)Lcom/tallatra/kaas/ble/internal/connection/rabbit/transfer/operations/NotificationTransferOperation;", this, __args);
				// Takes over the returned local reference; null from Java comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Operations.NotificationTransferOperation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both wrappers stay reachable until the call returns, so neither Java reference
				// is released while Java is using it.
				global::System.GC.KeepAlive (segResponse);
				global::System.GC.KeepAlive (notification);
			}
		}

		/// <summary>
		/// Cached callback for Java calls of provideReadTransferOperation.
		/// </summary>
		static Delegate? cb_provideReadTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Request_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for ProvideReadTransferOperation. The int in the delegate type mirrors the
		/// Java int request id.
		/// </summary>
		static Delegate GetProvideReadTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Request_IHandler ()
		{
			if (cb_provideReadTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Request_I == null)
				cb_provideReadTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Request_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_ProvideReadTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Request_I);
			// Returns the cached delegate, created on the first call.
			return cb_provideReadTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Request_I;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Extensibility for generated types.")]
		static IntPtr n_ProvideReadTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Request_I (IntPtr jnienv, IntPtr native__this, IntPtr native_request, int requestId)
		{
			// Recovers the managed wrapper of the Java this from a borrowed reference.
			global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Operations.OperationsProviderImpl __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Operations.OperationsProviderImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The request is also a borrowed reference, so DoNotTransfer leaves it with the
			// caller.
			global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Request? request = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Request> (native_request, JniHandleOwnership.DoNotTransfer);
			// requestId arrives as a plain int and is passed on unchanged. The returned operation
			// goes back to Java as a new local reference.
			var __ret = JNIEnv.ToLocalJniHandle (__this.ProvideReadTransferOperation (request!, requestId));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.transfer.operations']/class[@name='OperationsProviderImpl']/method[@name='provideReadTransferOperation' and count(parameter)=2 and parameter[1][@type='com.tallatra.kaas.ble.internal.connection.rabbit.transfer.Request'] and parameter[2][@type='int']]"
		[Register ("provideReadTransferOperation", "(Lcom/tallatra/kaas/ble/internal/connection/rabbit/transfer/Request;I)Lcom/tallatra/kaas/ble/internal/connection/rabbit/transfer/operations/ReadTransferOperation;", "GetProvideReadTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Request_IHandler")]
		public virtual unsafe global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Operations.ReadTransferOperation? ProvideReadTransferOperation (global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Request? request, int requestId)
		{
			// Same shape as the notification factory, except the second argument is an int passed
			// by value. ProvideReadTransferOperation(r, 3) sends r's handle and 3 and returns the
			// Java ReadTransferOperation.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null request becomes a null Java reference.
				__args [0] = new JniArgumentValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				__args [1] = new JniArgumentValue (requestId);
				// Descriptor: (Request, int) returning ReadTransferOperation.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("provideReadTransferOperation.(Lcom/tallatra/kaas/ble/internal/connection/rabbit/transfer/Request;I)Lcom/tallatra/kaas/ble/internal/connection/rabbit/transfer/operations/ReadTransferOperation;", this, __args);
				// Takes over the returned local reference and wraps it.
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Operations.ReadTransferOperation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only request needs KeepAlive; the int has no Java reference to protect.
				global::System.GC.KeepAlive (request);
			}
		}

		/// <summary>
		/// Cached callback for Java calls of provideWriteTransferOperation.
		/// </summary>
		static Delegate? cb_provideWriteTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Request_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for ProvideWriteTransferOperation, with the same delegate shape as the read
		/// connector.
		/// </summary>
		static Delegate GetProvideWriteTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Request_IHandler ()
		{
			if (cb_provideWriteTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Request_I == null)
				cb_provideWriteTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Request_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_ProvideWriteTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Request_I);
			return cb_provideWriteTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Request_I;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Extensibility for generated types.")]
		static IntPtr n_ProvideWriteTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Request_I (IntPtr jnienv, IntPtr native__this, IntPtr native_request, int requestId)
		{
			// Borrowed Java this, handled as in the read callback.
			global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Operations.OperationsProviderImpl __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Operations.OperationsProviderImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Borrowed request reference, left with the JNI caller.
			global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Request? request = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Request> (native_request, JniHandleOwnership.DoNotTransfer);
			// Calls ProvideWriteTransferOperation, which a subclass may override, and returns the
			// result as a new local reference.
			var __ret = JNIEnv.ToLocalJniHandle (__this.ProvideWriteTransferOperation (request!, requestId));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.transfer.operations']/class[@name='OperationsProviderImpl']/method[@name='provideWriteTransferOperation' and count(parameter)=2 and parameter[1][@type='com.tallatra.kaas.ble.internal.connection.rabbit.transfer.Request'] and parameter[2][@type='int']]"
		[Register ("provideWriteTransferOperation", "(Lcom/tallatra/kaas/ble/internal/connection/rabbit/transfer/Request;I)Lcom/tallatra/kaas/ble/internal/connection/rabbit/transfer/operations/WriteTransferOperation;", "GetProvideWriteTransferOperation_Lcom_tallatra_kaas_ble_internal_connection_rabbit_transfer_Request_IHandler")]
		public virtual unsafe global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Operations.WriteTransferOperation? ProvideWriteTransferOperation (global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Request? request, int requestId)
		{
			// Mirrors the read factory; only the Java method and the result type,
			// WriteTransferOperation, differ.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				__args [1] = new JniArgumentValue (requestId);
				// Descriptor: (Request, int) returning WriteTransferOperation. A wrong descriptor
				// fails only when the method is first looked up at runtime.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("provideWriteTransferOperation.(Lcom/tallatra/kaas/ble/internal/connection/rabbit/transfer/Request;I)Lcom/tallatra/kaas/ble/internal/connection/rabbit/transfer/operations/WriteTransferOperation;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Operations.WriteTransferOperation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the request wrapper alive across the call.
				global::System.GC.KeepAlive (request);
			}
		}

	}
}
