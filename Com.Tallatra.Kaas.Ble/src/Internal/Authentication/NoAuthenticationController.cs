/*
 * Managed peer for the Java class NoAuthenticationController, which implements
 * AuthenticationController. Creating it from managed code builds a new Java object. The protected
 * constructor instead wraps an existing Java reference. Revoke calls through to the Java method,
 * and Java calls arriving at n_Revoke dispatch to a managed Revoke, including any override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Ble.Internal.Authentication {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.authentication']/class[@name='NoAuthenticationController']"
	[global::Android.Runtime.Register ("com/tallatra/kaas/ble/internal/authentication/NoAuthenticationController", DoNotGenerateAcw=true)]
	public class NoAuthenticationController : global::Java.Lang.Object, global::Com.Tallatra.Kaas.Ble.Internal.Authentication.IAuthenticationController {
		/// <summary>
		/// Handle of the Java class taken from the shared member table. It is the same for all
		/// instances.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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

		/// <summary>
		/// Used when an existing Java reference is wrapped. No new Java object is created.
		/// </summary>
		protected NoAuthenticationController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NoAuthenticationController () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a peer is already attached. Returning here avoids creating a
			// second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType means a managed subclass is created as its own Java type. The handle
			// is attached, taking ownership of the local reference, before the Java no-argument
			// constructor is finished.
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

#pragma warning disable 0169
		static Delegate? cb_revoke;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// The delegate is created once and cached in the static field.
		/// </summary>
		static Delegate GetRevokeHandler ()
		{
			if (cb_revoke is null)
				cb_revoke = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Revoke);
			return cb_revoke;
		}

		/// <summary>
		/// Resolves the managed peer for the Java instance without taking ownership of its
		/// reference, then calls its Revoke.
		/// </summary>
		static void n_Revoke (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Authentication.NoAuthenticationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Revoke ();
		}
#pragma warning restore 0169

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/ble/internal/authentication/NoAuthenticationController", typeof (NoAuthenticationController));

		/// <summary>
		/// The GetRevokeHandler connector is how a managed override of Revoke receives calls made
		/// from Java.
		/// </summary>
		[global::Android.Runtime.Register ("revoke", "()V", "GetRevokeHandler")]
		public virtual unsafe void Revoke ()
		{
			// Invokes the Java revoke method by its name and signature on this instance.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("revoke.()V", this, null);
		}

	}
}
