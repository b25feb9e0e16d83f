/*
 * Binds a Java interface's terminate operation, which takes a BleException, in both directions.
 * ITransferOperationQueueInvoker wraps a Java implementation: its Terminate looks up the Java
 * method once per instance and calls it through JNI, while n_Terminate forwards Java calls to a
 * managed implementation. TransferOperationQueueImpl wraps the Java implementing class. Its
 * virtual Terminate is registered with a handler getter named in its Register attribute, so a
 * managed override can receive Java calls, and the base version invokes the Java method through
 * the shared peer members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Serialization {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.transfer.serialization']/interface[@name='TransferOperationQueue']"
	[Register ("com/tallatra/kaas/ble/internal/connection/rabbit/transfer/serialization/TransferOperationQueue", DoNotGenerateAcw=true)]
	internal class ITransferOperationQueueInvoker : global::Java.Lang.Object, global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Serialization.ITransferOperationQueue {
		/// <summary>
		/// Class data for the interface, used by Validate for the instance-of check.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/ble/internal/connection/rabbit/transfer/serialization/TransferOperationQueue", typeof (ITransferOperationQueueInvoker));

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
			// Per-instance runtime class from the constructor, so the terminate lookup resolves on
			// the concrete Java class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static new global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Serialization.ITransferOperationQueue GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Serialization.ITransferOperationQueue> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects handles whose object does not implement the interface before the base
			// constructor keeps them.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.tallatra.kaas.ble.internal.connection.rabbit.transfer.serialization.TransferOperationQueue"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITransferOperationQueueInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The runtime class is promoted to a global reference, and the temporary local
			// reference is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for Java-to-managed calls, created on first request; the static field keeps it
		/// reachable afterwards.
		/// </summary>
		static Delegate cb_terminate_Lcom_tallatra_kaas_ble_exception_BleException_;
#pragma warning disable 0169
		/// <summary>
		/// Not called in this file, hence the disabled unused-member warning. It builds the
		/// delegate around n_Terminate once and reuses it.
		/// </summary>
		static Delegate GetTerminate_Lcom_tallatra_kaas_ble_exception_BleException_Handler ()
		{
			if (cb_terminate_Lcom_tallatra_kaas_ble_exception_BleException_ == null)
				cb_terminate_Lcom_tallatra_kaas_ble_exception_BleException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Terminate_Lcom_tallatra_kaas_ble_exception_BleException_);
			return cb_terminate_Lcom_tallatra_kaas_ble_exception_BleException_;
		}

		/// <summary>
		/// Java-side entry point. Both handles are wrapped with DoNotTransfer because Java keeps
		/// ownership of them, and the call goes to the managed Terminate with nothing returned.
		/// </summary>
		static void n_Terminate_Lcom_tallatra_kaas_ble_exception_BleException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Serialization.ITransferOperationQueue __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Serialization.ITransferOperationQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tallatra.Kaas.Ble.Exception.BleException p0 = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Exception.BleException> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Terminate (p0);
		}
#pragma warning restore 0169

		IntPtr id_terminate_Lcom_tallatra_kaas_ble_exception_BleException_;
		/// <summary>
		/// Managed-to-Java direction: forwards to the wrapped Java object's terminate.
		/// </summary>
		public unsafe void Terminate (global::Com.Tallatra.Kaas.Ble.Exception.BleException p0)
		{
			// The method ID is looked up on first use against the runtime class and cached per
			// invoker instance.
			if (id_terminate_Lcom_tallatra_kaas_ble_exception_BleException_ == IntPtr.Zero)
				id_terminate_Lcom_tallatra_kaas_ble_exception_BleException_ = JNIEnv.GetMethodID (class_ref, "terminate", "(Lcom/tallatra/kaas/ble/exception/BleException;)V");
			JValue* __args = stackalloc JValue [1];
			// Although the parameter is not marked nullable, a null exception is still passed to
			// Java as a null reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_terminate_Lcom_tallatra_kaas_ble_exception_BleException_, __args);
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.transfer.serialization']/class[@name='TransferOperationQueueImpl']"
	[global::Android.Runtime.Register ("com/tallatra/kaas/ble/internal/connection/rabbit/transfer/serialization/TransferOperationQueueImpl", DoNotGenerateAcw=true)]
	public class TransferOperationQueueImpl : global::Java.Lang.Object, global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Serialization.ITransferOperationQueue {
		/// <summary>
		/// Class data for TransferOperationQueueImpl, shared by all instances and used for the
		/// Terminate call below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/ble/internal/connection/rabbit/transfer/serialization/TransferOperationQueueImpl", typeof (TransferOperationQueueImpl));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Threshold is the static class of TransferOperationQueueImpl, not a per-instance
			// runtime class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The only constructor is protected and wraps an existing Java object, so managed code
		/// cannot create a new Java instance through this type directly.
		/// </summary>
		protected TransferOperationQueueImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		/// <summary>
		/// Separate from the invoker's cache; it holds the delegate that routes Java calls to this
		/// class's virtual Terminate.
		/// </summary>
		static Delegate cb_terminate_Lcom_tallatra_kaas_ble_exception_BleException_;
#pragma warning disable 0169
		static Delegate GetTerminate_Lcom_tallatra_kaas_ble_exception_BleException_Handler ()
		{
			if (cb_terminate_Lcom_tallatra_kaas_ble_exception_BleException_ == null)
				cb_terminate_Lcom_tallatra_kaas_ble_exception_BleException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Terminate_Lcom_tallatra_kaas_ble_exception_BleException_);
			return cb_terminate_Lcom_tallatra_kaas_ble_exception_BleException_;
		}

		/// <summary>
		/// Same bridge as the invoker's, but the target is resolved as TransferOperationQueueImpl,
		/// so a Java call reaches the virtual Terminate and any managed override of it.
		/// </summary>
		static void n_Terminate_Lcom_tallatra_kaas_ble_exception_BleException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_disconnectedException)
		{
			global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Serialization.TransferOperationQueueImpl __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Serialization.TransferOperationQueueImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tallatra.Kaas.Ble.Exception.BleException p0 = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Exception.BleException> (native_disconnectedException, JniHandleOwnership.DoNotTransfer)!;
			__this.Terminate (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.transfer.serialization']/class[@name='TransferOperationQueueImpl']/method[@name='terminate' and count(parameter)=1 and parameter[1][@type='com.tallatra.kaas.ble.exception.BleException']]"
		[Register ("terminate", "(Lcom/tallatra/kaas/ble/exception/BleException;)V", "GetTerminate_Lcom_tallatra_kaas_ble_exception_BleException_Handler")]
		public virtual unsafe void Terminate (global::Com.Tallatra.Kaas.Ble.Exception.BleException disconnectedException)
		{
			// The try/finally keeps the argument alive until the call ends, even if the JNI call
			// throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null exception is sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((disconnectedException == null) ? IntPtr.Zero : disconnectedException.Handle);
				// The key is the method name plus its JNI signature. The peer members resolve and
				// cache the method from it, so the key must match the Java method exactly.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("terminate.(Lcom/tallatra/kaas/ble/exception/BleException;)V", this, __args);
			} finally {
				// Without this, the exception wrapper could be collected and its handle released
				// while the native call is still using it.
				global::System.GC.KeepAlive (disconnectedException);
			}
		}

	}
}
