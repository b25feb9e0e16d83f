/*
 * Managed wrappers let .NET code call a Java TLS client and let Java reach managed code through
 * the same methods. ITlsClientInvoker wraps any Java object that implements the TlsClient
 * interface. It looks up JNI method IDs against that object's own runtime class and caches them
 * per instance. TlsClientImpl binds the concrete Java class and resolves its methods through a
 * per-class JniPeerMembers table, keyed by "name.signature" strings. In both types, calls from
 * Java enter through static n_ methods, whose delegates are built lazily by the Get...Handler
 * methods and cached in static fields. The invoker's constructor must capture class_ref before any
 * method-ID lookup, and Dispose releases it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Security.Provider.Tls {

	/// <summary>
	/// The Register attribute ties this type to the Java name TlsClient; DoNotGenerateAcw stops a
	/// Java callable wrapper from being emitted for it, since the Java side already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/tallatra/kaas/security/provider/tls/TlsClient", DoNotGenerateAcw=true)]
	internal class ITlsClientInvoker : global::Java.Lang.Object, ITlsClient {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not the interface, so
		/// GetMethodID resolves against the concrete class. It is set once in the constructor and
		/// reset to zero in Dispose.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// Handle of the TlsClient interface class itself, taken from _members; Validate uses it
		/// for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementing managed callable wrappers should never be trimmed; when the method was bound it is preserved.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the shared per-type member table to the base class for JNI lookups.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementing managed callable wrappers should never be trimmed; when the method was bound it is preserved.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the object's concrete class, not the interface, as the threshold class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementing managed callable wrappers should never be trimmed; when the method was bound it is preserved.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type tied to _members, which here is ITlsClientInvoker.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// One table per type, shared by every invoker instance and keyed to the interface's JNI
		/// name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/security/provider/tls/TlsClient", typeof (ITlsClientInvoker));

		/// <summary>
		/// Returns the managed wrapper for a raw handle; transfer says whether the wrapper takes
		/// over the JNI reference or leaves it with the caller.
		/// </summary>
		public static ITlsClient? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITlsClient> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor call, so a mismatched handle throws before any wrapper
		/// state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// For example, a handle to a java.lang.String fails this check, and the message names
			// the string class and the TlsClient interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.tallatra.kaas.security.provider.tls.TlsClient"));
			return handle;
		}

		/// <summary>
		/// Release the class reference before the base disposes the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check, plus the reset that follows, means a second Dispose does not delete
			// the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate has already run by the time this body executes, so Handle is known to implement
		/// the interface.
		/// </summary>
		public ITlsClientInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only within the current JNI
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promote it to a global reference so class_ref stays usable on later calls and other
			// threads.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The global reference now owns the class, so the local one is freed to keep the local
			// reference table from growing.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The delegate is kept in a static field, so it is built once and stays reachable for
		/// later calls from Java.
		/// </summary>
		static Delegate? cb_closeSession;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on the first request only; later requests return the cached
		/// instance.
		/// </summary>
		static Delegate GetCloseSessionHandler ()
		{
			if (cb_closeSession == null)
				cb_closeSession = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CloseSession);
			return cb_closeSession!;
		}

		/// <summary>
		/// Entry point from Java: finds the managed object behind native__this without taking
		/// ownership of that reference, then dispatches to the interface method.
		/// </summary>
		static void n_CloseSession (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tallatra.Kaas.Security.Provider.Tls.ITlsClient __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Tls.ITlsClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CloseSession ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID; zero means it has not been looked up yet on this instance.
		/// </summary>
		IntPtr id_closeSession;
		public void CloseSession ()
		{
			// The lookup happens once per instance; it is not shared across instances, because
			// class_ref can differ per object.
			if (id_closeSession == IntPtr.Zero)
				id_closeSession = JNIEnv.GetMethodID (class_ref, "closeSession", "()V");
			// The signature "()V" means no arguments and a void return, so no argument buffer is
			// passed.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_closeSession);
		}

		static Delegate? cb_setHandshakeTimeout_ILjava_util_concurrent_TimeUnit_;
#pragma warning disable 0169
		static Delegate GetSetHandshakeTimeout_ILjava_util_concurrent_TimeUnit_Handler ()
		{
			if (cb_setHandshakeTimeout_ILjava_util_concurrent_TimeUnit_ == null)
				cb_setHandshakeTimeout_ILjava_util_concurrent_TimeUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_SetHandshakeTimeout_ILjava_util_concurrent_TimeUnit_);
			return cb_setHandshakeTimeout_ILjava_util_concurrent_TimeUnit_!;
		}

		/// <summary>
		/// p0 arrives as a plain JNI int; native_p1 is a borrowed object reference that still has
		/// to be wrapped.
		/// </summary>
		static void n_SetHandshakeTimeout_ILjava_util_concurrent_TimeUnit_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Tallatra.Kaas.Security.Provider.Tls.ITlsClient __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Tls.ITlsClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero native_p1 gives a null TimeUnit; the null-forgiving operator only silences
			// the compiler warning and performs no check.
			global::Java.Util.Concurrent.TimeUnit? p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.TimeUnit> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetHandshakeTimeout (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_setHandshakeTimeout_ILjava_util_concurrent_TimeUnit_;
		/// <summary>
		/// The argument order must match the signature "(ILjava/util/concurrent/TimeUnit;)V": the
		/// int first, then the TimeUnit object.
		/// </summary>
		public unsafe void SetHandshakeTimeout (int p0, global::Java.Util.Concurrent.TimeUnit p1)
		{
			if (id_setHandshakeTimeout_ILjava_util_concurrent_TimeUnit_ == IntPtr.Zero)
				id_setHandshakeTimeout_ILjava_util_concurrent_TimeUnit_ = JNIEnv.GetMethodID (class_ref, "setHandshakeTimeout", "(ILjava/util/concurrent/TimeUnit;)V");
			// The stack buffer lives only for this call, which is all JNI needs while it copies
			// the arguments.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// A null TimeUnit is sent to Java as a JNI null reference.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setHandshakeTimeout_ILjava_util_concurrent_TimeUnit_, __args);
		}

		static Delegate? cb_setTlsHandshakeRetryStrategy_IILjava_util_concurrent_TimeUnit_;
#pragma warning disable 0169
		static Delegate GetSetTlsHandshakeRetryStrategy_IILjava_util_concurrent_TimeUnit_Handler ()
		{
			if (cb_setTlsHandshakeRetryStrategy_IILjava_util_concurrent_TimeUnit_ == null)
				cb_setTlsHandshakeRetryStrategy_IILjava_util_concurrent_TimeUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_SetTlsHandshakeRetryStrategy_IILjava_util_concurrent_TimeUnit_);
			return cb_setTlsHandshakeRetryStrategy_IILjava_util_concurrent_TimeUnit_!;
		}

		/// <summary>
		/// Two int values and one borrowed TimeUnit reference arrive in the order of the Java
		/// signature "(IILjava/util/concurrent/TimeUnit;)V".
		/// </summary>
		static void n_SetTlsHandshakeRetryStrategy_IILjava_util_concurrent_TimeUnit_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Com.Tallatra.Kaas.Security.Provider.Tls.ITlsClient __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Tls.ITlsClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.Concurrent.TimeUnit? p2 = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.TimeUnit> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.SetTlsHandshakeRetryStrategy (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_setTlsHandshakeRetryStrategy_IILjava_util_concurrent_TimeUnit_;
		/// <summary>
		/// For example, calling SetTlsHandshakeRetryStrategy(3, 500, unit) fills the slots with 3,
		/// 500 and the handle of unit, in that order.
		/// </summary>
		public unsafe void SetTlsHandshakeRetryStrategy (int p0, int p1, global::Java.Util.Concurrent.TimeUnit p2)
		{
			if (id_setTlsHandshakeRetryStrategy_IILjava_util_concurrent_TimeUnit_ == IntPtr.Zero)
				id_setTlsHandshakeRetryStrategy_IILjava_util_concurrent_TimeUnit_ = JNIEnv.GetMethodID (class_ref, "setTlsHandshakeRetryStrategy", "(IILjava/util/concurrent/TimeUnit;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setTlsHandshakeRetryStrategy_IILjava_util_concurrent_TimeUnit_, __args);
		}

		static Delegate? cb_updateRoutingController_Lcom_tallatra_kaas_security_routing_RoutingController_;
#pragma warning disable 0169
		static Delegate GetUpdateRoutingController_Lcom_tallatra_kaas_security_routing_RoutingController_Handler ()
		{
			if (cb_updateRoutingController_Lcom_tallatra_kaas_security_routing_RoutingController_ == null)
				cb_updateRoutingController_Lcom_tallatra_kaas_security_routing_RoutingController_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateRoutingController_Lcom_tallatra_kaas_security_routing_RoutingController_);
			return cb_updateRoutingController_Lcom_tallatra_kaas_security_routing_RoutingController_!;
		}

		/// <summary>
		/// native_p0 is borrowed, so the RoutingController wrapper is built with DoNotTransfer, and
		/// a zero handle yields null.
		/// </summary>
		static void n_UpdateRoutingController_Lcom_tallatra_kaas_security_routing_RoutingController_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tallatra.Kaas.Security.Provider.Tls.ITlsClient __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Tls.ITlsClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tallatra.Kaas.Security.Routing.IRoutingController? p0 = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Routing.IRoutingController> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateRoutingController (p0);
		}
#pragma warning restore 0169

		IntPtr id_updateRoutingController_Lcom_tallatra_kaas_security_routing_RoutingController_;
		/// <summary>
		/// p0 is nullable here; passing null sends a JNI null to updateRoutingController.
		/// </summary>
		public unsafe void UpdateRoutingController (global::Com.Tallatra.Kaas.Security.Routing.IRoutingController? p0)
		{
			if (id_updateRoutingController_Lcom_tallatra_kaas_security_routing_RoutingController_ == IntPtr.Zero)
				id_updateRoutingController_Lcom_tallatra_kaas_security_routing_RoutingController_ = JNIEnv.GetMethodID (class_ref, "updateRoutingController", "(Lcom/tallatra/kaas/security/routing/RoutingController;)V");
			JValue* __args = stackalloc JValue [1];
			// Only one slot is needed, because the signature takes a single RoutingController
			// object.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_updateRoutingController_Lcom_tallatra_kaas_security_routing_RoutingController_, __args);
		}

	}

	/// <summary>
	/// Binds the concrete Java class TlsClientImpl; its methods are virtual, so managed subclasses
	/// can override them.
	/// </summary>
	[global::Android.Runtime.Register ("com/tallatra/kaas/security/provider/tls/TlsClientImpl", DoNotGenerateAcw=true)]
	public class TlsClientImpl : global::Java.Lang.Object, ITlsClient {

		/// <summary>
		/// Hides the inherited member and returns the TlsClientImpl class handle from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementing managed callable wrappers should never be trimmed; when the method was bound it is preserved.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementing managed callable wrappers should never be trimmed; when the method was bound it is preserved.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Unlike the invoker, the threshold class here is always the TlsClientImpl class from
			// _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementing managed callable wrappers should never be trimmed; when the method was bound it is preserved.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Member table keyed to the TlsClientImpl JNI name; every method below looks up its Java
		/// method through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/security/provider/tls/TlsClientImpl", typeof (TlsClientImpl));

		/// <summary>
		/// Wraps an existing Java instance; no new Java object is created here.
		/// </summary>
		protected TlsClientImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate? cb_closeSession;
#pragma warning disable 0169
		static Delegate GetCloseSessionHandler ()
		{
			if (cb_closeSession == null)
				cb_closeSession = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CloseSession);
			return cb_closeSession!;
		}

		/// <summary>
		/// Java reaches managed code here, for example when a managed subclass overrides
		/// CloseSession; the call then dispatches virtually to that override.
		/// </summary>
		static void n_CloseSession (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsClientImpl __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsClientImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CloseSession ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.provider.tls']/class[@name='TlsClientImpl']/method[@name='closeSession' and count(parameter)=0]"
		[Register ("closeSession", "()V", "GetCloseSessionHandler")]
		public virtual unsafe void CloseSession ()
		{
			// The key has the form "javaName.signature"; _members uses it to find and cache the
			// JNI method ID.
			const string __id = "closeSession.()V";
			// InvokeVirtualVoidMethod calls non-virtually when the managed type is a subclass. A
			// subclass override that calls base therefore reaches the Java implementation instead
			// of looping back into itself.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_setHandshakeTimeout_ILjava_util_concurrent_TimeUnit_;
#pragma warning disable 0169
		static Delegate GetSetHandshakeTimeout_ILjava_util_concurrent_TimeUnit_Handler ()
		{
			if (cb_setHandshakeTimeout_ILjava_util_concurrent_TimeUnit_ == null)
				cb_setHandshakeTimeout_ILjava_util_concurrent_TimeUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_SetHandshakeTimeout_ILjava_util_concurrent_TimeUnit_);
			return cb_setHandshakeTimeout_ILjava_util_concurrent_TimeUnit_!;
		}

		/// <summary>
		/// The parameter names here match the public method: a timeout amount plus its unit.
		/// </summary>
		static void n_SetHandshakeTimeout_ILjava_util_concurrent_TimeUnit_ (IntPtr jnienv, IntPtr native__this, int handshakeTimeoutValue, IntPtr native_handshakeTimeoutUnit)
		{
			global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsClientImpl __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsClientImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A borrowed reference, so no ownership is taken; a zero handle becomes a null unit.
			global::Java.Util.Concurrent.TimeUnit? handshakeTimeoutUnit = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.TimeUnit> (native_handshakeTimeoutUnit, JniHandleOwnership.DoNotTransfer)!;
			__this.SetHandshakeTimeout (handshakeTimeoutValue, handshakeTimeoutUnit);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.provider.tls']/class[@name='TlsClientImpl']/method[@name='setHandshakeTimeout' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.util.concurrent.TimeUnit']]"
		[Register ("setHandshakeTimeout", "(ILjava/util/concurrent/TimeUnit;)V", "GetSetHandshakeTimeout_ILjava_util_concurrent_TimeUnit_Handler")]
		public virtual unsafe void SetHandshakeTimeout (int handshakeTimeoutValue, global::Java.Util.Concurrent.TimeUnit handshakeTimeoutUnit)
		{
			// The key must match the Register signature above, or the method lookup fails.
			const string __id = "setHandshakeTimeout.(ILjava/util/concurrent/TimeUnit;)V";
			try {
				// Two slots follow the signature order: the int value, then the TimeUnit handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (handshakeTimeoutValue);
				// A null unit becomes a JNI null reference.
				__args [1] = new JniArgumentValue (handshakeTimeoutUnit == null ? IntPtr.Zero : ((global::Java.Lang.Object) handshakeTimeoutUnit).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the TimeUnit wrapper reachable until the Java call returns, so its handle
				// cannot be released while Java is still using it.
				global::System.GC.KeepAlive (handshakeTimeoutUnit);
			}
		}

		static Delegate? cb_setTlsHandshakeRetryStrategy_IILjava_util_concurrent_TimeUnit_;
#pragma warning disable 0169
		static Delegate GetSetTlsHandshakeRetryStrategy_IILjava_util_concurrent_TimeUnit_Handler ()
		{
			if (cb_setTlsHandshakeRetryStrategy_IILjava_util_concurrent_TimeUnit_ == null)
				cb_setTlsHandshakeRetryStrategy_IILjava_util_concurrent_TimeUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_SetTlsHandshakeRetryStrategy_IILjava_util_concurrent_TimeUnit_);
			return cb_setTlsHandshakeRetryStrategy_IILjava_util_concurrent_TimeUnit_!;
		}

		/// <summary>
		/// The retry count, the delay amount and the delay unit arrive in the same order as the
		/// public method's parameters.
		/// </summary>
		static void n_SetTlsHandshakeRetryStrategy_IILjava_util_concurrent_TimeUnit_ (IntPtr jnienv, IntPtr native__this, int tlsHandshakeRetryNumber, int tlsHandshakeRetryDelayValue, IntPtr native_tlsHandshakeRetryDelayUnit)
		{
			global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsClientImpl __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsClientImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.Concurrent.TimeUnit? tlsHandshakeRetryDelayUnit = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.TimeUnit> (native_tlsHandshakeRetryDelayUnit, JniHandleOwnership.DoNotTransfer)!;
			__this.SetTlsHandshakeRetryStrategy (tlsHandshakeRetryNumber, tlsHandshakeRetryDelayValue, tlsHandshakeRetryDelayUnit);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.provider.tls']/class[@name='TlsClientImpl']/method[@name='setTlsHandshakeRetryStrategy' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.util.concurrent.TimeUnit']]"
		[Register ("setTlsHandshakeRetryStrategy", "(IILjava/util/concurrent/TimeUnit;)V", "GetSetTlsHandshakeRetryStrategy_IILjava_util_concurrent_TimeUnit_Handler")]
		public virtual unsafe void SetTlsHandshakeRetryStrategy (int tlsHandshakeRetryNumber, int tlsHandshakeRetryDelayValue, global::Java.Util.Concurrent.TimeUnit tlsHandshakeRetryDelayUnit)
		{
			// Same lookup scheme as the other methods, keyed by name plus the IIL signature.
			const string __id = "setTlsHandshakeRetryStrategy.(IILjava/util/concurrent/TimeUnit;)V";
			try {
				// For example, a retry count of 3 with a 500 ms delay fills the three slots with
				// 3, 500 and the handle of the unit.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (tlsHandshakeRetryNumber);
				__args [1] = new JniArgumentValue (tlsHandshakeRetryDelayValue);
				__args [2] = new JniArgumentValue (tlsHandshakeRetryDelayUnit == null ? IntPtr.Zero : ((global::Java.Lang.Object) tlsHandshakeRetryDelayUnit).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the object argument needs KeepAlive; the two ints were copied by value into
				// the buffer.
				global::System.GC.KeepAlive (tlsHandshakeRetryDelayUnit);
			}
		}

		static Delegate? cb_updateRoutingController_Lcom_tallatra_kaas_security_routing_RoutingController_;
#pragma warning disable 0169
		static Delegate GetUpdateRoutingController_Lcom_tallatra_kaas_security_routing_RoutingController_Handler ()
		{
			if (cb_updateRoutingController_Lcom_tallatra_kaas_security_routing_RoutingController_ == null)
				cb_updateRoutingController_Lcom_tallatra_kaas_security_routing_RoutingController_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateRoutingController_Lcom_tallatra_kaas_security_routing_RoutingController_);
			return cb_updateRoutingController_Lcom_tallatra_kaas_security_routing_RoutingController_!;
		}

		/// <summary>
		/// Java passes the controller as a borrowed reference; a null one arrives as a zero handle
		/// and maps to null.
		/// </summary>
		static void n_UpdateRoutingController_Lcom_tallatra_kaas_security_routing_RoutingController_ (IntPtr jnienv, IntPtr native__this, IntPtr native_routingController)
		{
			global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsClientImpl __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsClientImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tallatra.Kaas.Security.Routing.IRoutingController? routingController = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Routing.IRoutingController> (native_routingController, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateRoutingController (routingController);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.provider.tls']/class[@name='TlsClientImpl']/method[@name='updateRoutingController' and count(parameter)=1 and parameter[1][@type='com.tallatra.kaas.security.routing.RoutingController']]"
		[Register ("updateRoutingController", "(Lcom/tallatra/kaas/security/routing/RoutingController;)V", "GetUpdateRoutingController_Lcom_tallatra_kaas_security_routing_RoutingController_Handler")]
		public virtual unsafe void UpdateRoutingController (global::Com.Tallatra.Kaas.Security.Routing.IRoutingController? routingController)
		{
			const string __id = "updateRoutingController.(Lcom/tallatra/kaas/security/routing/RoutingController;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null controller is forwarded to Java as a JNI null reference.
				__args [0] = new JniArgumentValue (routingController == null ? IntPtr.Zero : ((global::Java.Lang.Object) routingController).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the controller wrapper alive until the Java method has returned.
				global::System.GC.KeepAlive (routingController);
			}
		}

	}
}
