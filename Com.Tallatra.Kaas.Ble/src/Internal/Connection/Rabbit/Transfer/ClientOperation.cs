/*
 * Wraps a Java abstract class that is generic over one type parameter on the Java side. Managed
 * code can create it, subclass it, and call or override provideException, which maps an Android
 * DeadObjectException to a BleException. Managed calls go through the shared _members table to the
 * Java method. Calls from Java into a managed override arrive at the static n_ entry point, which
 * the runtime finds through the handler name in the Register attribute. ClientOperationInvoker is
 * the concrete wrapper used for a Java object of this abstract type that has no closer managed
 * type.
 */
using System;
using Android.OS;
using Android.Runtime;
using Com.Tallatra.Kaas.Ble.Exception;
using Java.Interop;
using Java.Lang;

namespace Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.transfer']/class[@name='ClientOperation']"
	[Register ("com/tallatra/kaas/ble/internal/connection/rabbit/transfer/ClientOperation", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public abstract class ClientOperation : global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.QueueOperation {
		// One lookup table per wrapper type, bound to the Java class name; the "name.signature"
		// keys used below are resolved against it and cached.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/ble/internal/connection/rabbit/transfer/ClientOperation", typeof (ClientOperation));

		// Raw handle of the Java class, for other wrappers in this assembly that need the class
		// reference itself.
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// ThresholdClass and ThresholdType report the Java class handle and the managed type that
		// this wrapper's lookup table is bound to.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Used by the runtime to wrap a Java object that already exists; transfer says whether
		// this wrapper takes over the given reference.
		protected ClientOperation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.transfer']/class[@name='ClientOperation']/constructor[@name='ClientOperation' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ClientOperation () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached, for example when Java
			// constructed it and the runtime is building this peer, so a second Java object must
			// not be made.
			if (Handle != IntPtr.Zero)
				return;


			// Allocation is done for GetType(), so a managed subclass gets its own Java
			// counterpart. The new local reference is handed to this wrapper before
			// FinishCreateInstance runs the Java no-argument constructor on it.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Cached delegate for the Java-to-managed path of ProvideException; it is built on the
		// first request and reused afterwards.
		static Delegate? cb_provideException_Landroid_os_DeadObjectException_;
#pragma warning disable 0169
		// Named in the Register attribute of ProvideException; the runtime asks for it when a
		// managed subclass that overrides the method must be wired to Java.
		static Delegate GetProvideException_Landroid_os_DeadObjectException_Handler ()
		{
			if (cb_provideException_Landroid_os_DeadObjectException_ == null)
				cb_provideException_Landroid_os_DeadObjectException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ProvideException_Landroid_os_DeadObjectException_);
			return cb_provideException_Landroid_os_DeadObjectException_;
		}

		// Java calls this when a managed override exists. It wraps the receiver and the argument
		// without taking ownership of their references, then calls the managed, possibly
		// overridden, ProvideException. The result goes back as a new local reference for the Java
		// caller.
		static IntPtr n_ProvideException_Landroid_os_DeadObjectException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deadObjectException)
		{
			ClientOperation? __this = global::Java.Lang.Object.GetObject<ClientOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.DeadObjectException? deadObjectException = global::Java.Lang.Object.GetObject<global::Android.OS.DeadObjectException> (native_deadObjectException, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ProvideException (deadObjectException!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.transfer']/class[@name='ClientOperation']/method[@name='provideException' and count(parameter)=1 and parameter[1][@type='android.os.DeadObjectException']]"
		[Register ("provideException", "(Landroid/os/DeadObjectException;)Lcom/tallatra/kaas/ble/exception/BleException;", "GetProvideException_Landroid_os_DeadObjectException_Handler")]
		protected override unsafe global::Com.Tallatra.Kaas.Ble.Exception.BleException? ProvideException (global::Android.OS.DeadObjectException? deadObjectException)
		{
			// A null exception is sent to Java as a zero handle, which Java sees as null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (deadObjectException == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) deadObjectException).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("provideException.(Landroid/os/DeadObjectException;)Lcom/tallatra/kaas/ble/exception/BleException;", this, __args);
				// TransferLocalRef gives the returned local reference to the wrapper, which takes
				// ownership. A zero handle from Java yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Exception.BleException> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the argument's wrapper reachable until the Java call has returned, so its
				// Java reference is not released during the call.
				global::System.GC.KeepAlive (deadObjectException);
			}
		}

	}

	/// <summary>
	/// Concrete wrapper for Java ClientOperation objects that have no closer managed type. It adds
	/// no methods, so ProvideException on it is answered by the Java object's own implementation
	/// through the base class call.
	/// </summary>
	[global::Android.Runtime.Register ("com/tallatra/kaas/ble/internal/connection/rabbit/transfer/ClientOperation", DoNotGenerateAcw=true)]
	internal class ClientOperationInvoker : ClientOperation {
		public ClientOperationInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A separate table bound to the same Java class but keyed to the invoker type, so
		/// ThresholdType reports ClientOperationInvoker instead of the abstract class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/ble/internal/connection/rabbit/transfer/ClientOperation", typeof (ClientOperationInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
