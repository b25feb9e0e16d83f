/*
 * Binds the Java UserNotAuthenticatedException, an IllegalStateException subclass, with one
 * constructor taking a message and one taking a cause, plus the protected wrapper constructor the
 * runtime uses for existing Java instances. Both public constructors create the Java object
 * through the shared _members table, and they keep their JNI arguments alive or release them until
 * the calls finish.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Tallatra.Kaas.Security.Exception {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tallatra.kaas.security.exception']/class[@name='UserNotAuthenticatedException']"
	[global::Android.Runtime.Register ("com/tallatra/kaas/security/exception/UserNotAuthenticatedException", DoNotGenerateAcw=true)]
	public class UserNotAuthenticatedException : global::Java.Lang.IllegalStateException {
		internal static new IntPtr class_ref {
			get {
				// Resolved from _members, so the class handle is the one for this Java class name.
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
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type registered in _members, the type the generated members were
			// bound for.
			get { return _members.ManagedPeerType; }
		}

		protected UserNotAuthenticatedException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/security/exception/UserNotAuthenticatedException", typeof (UserNotAuthenticatedException));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tallatra.kaas.security.exception']/class[@name='UserNotAuthenticatedException']/constructor[@name='UserNotAuthenticatedException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe UserNotAuthenticatedException (string? message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java peer exists, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// The string's local reference is deleted in finally even if either create step
			// throws.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
				// TransferLocalRef hands the new local reference to this wrapper, which then owns
				// and manages it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tallatra.kaas.security.exception']/class[@name='UserNotAuthenticatedException']/constructor[@name='UserNotAuthenticatedException' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Throwable;)V", "")]
		public unsafe UserNotAuthenticatedException (global::Java.Lang.Throwable? throwable) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Only a cause handle is passed, so there is no local reference to free; finally just
			// keeps throwable alive.
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Null becomes IntPtr.Zero, a Java null cause.
				__args [0] = new JniArgumentValue (throwable == null ? IntPtr.Zero : ((global::Java.Lang.Object) throwable).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Throwable;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Throwable;)V", this, __args);
			} finally {
				// Prevents collection of the throwable wrapper before the JNI calls finish using
				// its handle.
				GC.KeepAlive (throwable);
			}
		}
	}
}
