/*
 * Wraps a Java object that implements AuthenticationController so managed code can call revoke on
 * it through JNI. It also registers a native callback so Java can reach a managed Revoke. The
 * constructor first checks the handle's class, then keeps a global reference to the object's
 * runtime class. Revoke resolves its method ID against that class on first use and reuses it
 * afterwards. Dispose releases the class reference before the base object is disposed.
 */
using System;
using Android.Runtime;

namespace Com.Tallatra.Kaas.Ble.Internal.Authentication {
	[global::Android.Runtime.Register ("com/tallatra/kaas/ble/internal/authentication/AuthenticationController", DoNotGenerateAcw=true)]
	internal class IAuthenticationControllerInvoker : global::Java.Lang.Object, global::Com.Tallatra.Kaas.Ble.Internal.Authentication.IAuthenticationController {
		/// <summary>
		/// Global reference to the runtime class of the wrapped instance, not of the interface. It
		/// is set in the constructor, returned by ThresholdClass, and is zero after Dispose.
		/// </summary>
		global::System.IntPtr class_ref;

		static global::System.Delegate cb_revoke;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI callback delegate on the first request and returns the cached one on
		/// later requests.
		/// </summary>
		static global::System.Delegate GetRevokeHandler ()
		{
			if (cb_revoke == null)
				cb_revoke = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Revoke);
			return cb_revoke;
		}

		/// <summary>
		/// Entry point for calls from Java. The JNI reference belongs to the caller, so
		/// DoNotTransfer is used and the managed peer is looked up without taking ownership.
		/// </summary>
		static void n_Revoke (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tallatra.Kaas.Ble.Internal.Authentication.IAuthenticationController __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Authentication.IAuthenticationController> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.Revoke ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance. It stays zero until the first Revoke call fills it.
		/// </summary>
		IntPtr id_revoke;
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new global::Com.Tallatra.Kaas.Ble.Internal.Authentication.IAuthenticationController? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Authentication.IAuthenticationController> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor. A handle whose object is not an
		/// AuthenticationController throws InvalidCastException before it can be wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.tallatra.kaas.ble.internal.authentication.AuthenticationController"));
			return handle;
		}

		/// <summary>
		/// The reference is reset to zero after deletion, so a second Dispose does not delete the
		/// same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAuthenticationControllerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference. It is promoted to a global one so it can
			// outlive this JNI frame, and the local reference is freed right away.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/tallatra/kaas/ble/internal/authentication/AuthenticationController", typeof (IAuthenticationControllerInvoker));

		/// <summary>
		/// The method ID is looked up on the concrete runtime class. CallVoidMethod then dispatches
		/// virtually on the Java side.
		/// </summary>
		public void Revoke ()
		{
			if (id_revoke == IntPtr.Zero)
				id_revoke = JNIEnv.GetMethodID (class_ref, "revoke", "()V");
			global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_revoke);
		}

	}
}
