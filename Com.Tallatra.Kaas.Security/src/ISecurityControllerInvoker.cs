/*
 * Wraps a Java object that implements the SecurityController interface so managed code can call
 * its four methods through JNI, and holds the static callbacks that let Java call the same four
 * methods on a managed ISecurityController. The constructor first checks that the handle is an
 * instance of the Java interface, then keeps a global reference to the object's concrete class.
 * Each outgoing call looks up its method ID against that class once and caches it per instance.
 * Incoming calls go through a handler getter that builds and caches a delegate around the matching
 * n_ method, which wraps the raw pointers and forwards to the interface method.
 */
#pragma warning disable CS0672, CS1591, CS0114
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Security {
	[global::Android.Runtime.Register ("com/tallatra/kaas/security/SecurityController", DoNotGenerateAcw=true)]
	internal class ISecurityControllerInvoker : global::Java.Lang.Object, global::Com.Tallatra.Kaas.Security.ISecurityController {

		/// <summary>
		/// Global reference to the wrapped object's runtime class, not the interface class. It
		/// serves as ThresholdClass and as the class for every GetMethodID lookup, and stays valid
		/// until Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			// Class reference of the interface itself, held by _members; Validate uses it for the
			// instance check.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports the concrete class captured in the constructor, so calls resolve against the
			// object's actual Java type.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.tallatra.kaas.security']/interface[@name='SecurityController']"
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/security/SecurityController", typeof (ISecurityControllerInvoker));

		/// <summary>
		/// Returns the managed peer for the handle, handling the reference as transfer says. It
		/// hides the inherited GetObject so the result is typed as the interface.
		/// </summary>
		public static new global::Com.Tallatra.Kaas.Security.ISecurityController GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.ISecurityController> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs as the base-constructor argument, so a handle of the wrong Java type throws
			// InvalidCastException before the base constructor takes it. The message names the
			// object's actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type '{"com.tallatra.kaas.security.SecurityController"}'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check plus the reset make a repeated Dispose skip the delete. The global
			// reference is freed whatever the disposing flag is, since the garbage collector does
			// not track JNI references.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISecurityControllerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that lives only for the current JNI frame.
			// It is promoted to a global one, and the local one is released at once so it does not
			// take up a slot in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static, so one delegate serves every instance; it is built on the first request to the
		/// handler getter.
		/// </summary>
		static Delegate? cb_closeSession;
#pragma warning disable 0169
		static Delegate GetCloseSessionHandler ()
		{
			if (cb_closeSession == null)
				cb_closeSession = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CloseSession);
			return cb_closeSession;
		}

		static void n_CloseSession (IntPtr jnienv, IntPtr native__this)
		{
			// Java owns the reference to its own object during this call, so DoNotTransfer leaves
			// it untouched. The managed peer found for it receives the call.
			global::Com.Tallatra.Kaas.Security.ISecurityController __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.ISecurityController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CloseSession ();
		}
#pragma warning restore 0169

		IntPtr id_closeSession;
		public void CloseSession ()
		{
			// Zero means the ID has not been looked up yet. The ID for "()V" (no arguments, void
			// result) is fetched once and reused on later calls on this instance.
			if (id_closeSession == IntPtr.Zero)
				id_closeSession = JNIEnv.GetMethodID (class_ref, "closeSession", "()V");
			JNIEnv.CallVoidMethod (Handle, id_closeSession);
		}

		static Delegate? cb_reset;
#pragma warning disable 0169
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Reset);
			return cb_reset;
		}

		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tallatra.Kaas.Security.ISecurityController __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.ISecurityController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Reset ();
		}
#pragma warning restore 0169

		IntPtr id_reset;
		public void Reset ()
		{
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");
			JNIEnv.CallVoidMethod (Handle, id_reset);
		}

		static Delegate? cb_resetDesfireAuthentication;
#pragma warning disable 0169
		static Delegate GetResetDesfireAuthenticationHandler ()
		{
			if (cb_resetDesfireAuthentication == null)
				cb_resetDesfireAuthentication = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetDesfireAuthentication);
			return cb_resetDesfireAuthentication;
		}

		static void n_ResetDesfireAuthentication (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tallatra.Kaas.Security.ISecurityController __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.ISecurityController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ResetDesfireAuthentication ();
		}
#pragma warning restore 0169

		IntPtr id_resetDesfireAuthentication;
		public void ResetDesfireAuthentication ()
		{
			if (id_resetDesfireAuthentication == IntPtr.Zero)
				id_resetDesfireAuthentication = JNIEnv.GetMethodID (class_ref, "resetDesfireAuthentication", "()V");
			JNIEnv.CallVoidMethod (Handle, id_resetDesfireAuthentication);
		}

		static Delegate? cb_updateTlsCommunication_Lcom_tallatra_kaas_security_routing_TlsCommunication_Lcom_tallatra_kaas_security_internal_VirtualKeySecurity_;
#pragma warning disable 0169
		static Delegate GetUpdateTlsCommunication_Lcom_tallatra_kaas_security_routing_TlsCommunication_Lcom_tallatra_kaas_security_internal_VirtualKeySecurity_Handler ()
		{
			if (cb_updateTlsCommunication_Lcom_tallatra_kaas_security_routing_TlsCommunication_Lcom_tallatra_kaas_security_internal_VirtualKeySecurity_ == null)
				cb_updateTlsCommunication_Lcom_tallatra_kaas_security_routing_TlsCommunication_Lcom_tallatra_kaas_security_internal_VirtualKeySecurity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateTlsCommunication_Lcom_tallatra_kaas_security_routing_TlsCommunication_Lcom_tallatra_kaas_security_internal_VirtualKeySecurity_);
			return cb_updateTlsCommunication_Lcom_tallatra_kaas_security_routing_TlsCommunication_Lcom_tallatra_kaas_security_internal_VirtualKeySecurity_;
		}

		static void n_UpdateTlsCommunication_Lcom_tallatra_kaas_security_routing_TlsCommunication_Lcom_tallatra_kaas_security_internal_VirtualKeySecurity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Tallatra.Kaas.Security.ISecurityController __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.ISecurityController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both arguments are wrapped without taking ownership and are declared nullable, so a
			// null from Java reaches the managed method as null.
			global::Com.Tallatra.Kaas.Security.Routing.ITlsCommunication? p0 = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Routing.ITlsCommunication> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Tallatra.Kaas.Security.Internal.VirtualKeySecurity? p1 = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Internal.VirtualKeySecurity> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateTlsCommunication (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_updateTlsCommunication_Lcom_tallatra_kaas_security_routing_TlsCommunication_Lcom_tallatra_kaas_security_internal_VirtualKeySecurity_;
		public unsafe void UpdateTlsCommunication (global::Com.Tallatra.Kaas.Security.Routing.ITlsCommunication? p0, global::Com.Tallatra.Kaas.Security.Internal.VirtualKeySecurity? p1)
		{
			if (id_updateTlsCommunication_Lcom_tallatra_kaas_security_routing_TlsCommunication_Lcom_tallatra_kaas_security_internal_VirtualKeySecurity_ == IntPtr.Zero)
				id_updateTlsCommunication_Lcom_tallatra_kaas_security_routing_TlsCommunication_Lcom_tallatra_kaas_security_internal_VirtualKeySecurity_ = JNIEnv.GetMethodID (class_ref, "updateTlsCommunication", "(Lcom/tallatra/kaas/security/routing/TlsCommunication;Lcom/tallatra/kaas/security/internal/VirtualKeySecurity;)V");
			// Arguments are packed on the stack in the order of the JNI signature,
			// TlsCommunication then VirtualKeySecurity. A null argument goes as a zero handle,
			// which Java sees as null: UpdateTlsCommunication(x, null) sends [x.Handle, 0].
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_updateTlsCommunication_Lcom_tallatra_kaas_security_routing_TlsCommunication_Lcom_tallatra_kaas_security_internal_VirtualKeySecurity_, __args);
		}
	}
}
