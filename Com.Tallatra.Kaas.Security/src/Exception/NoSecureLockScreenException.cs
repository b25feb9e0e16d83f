using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Tallatra.Kaas.Security.Exception {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tallatra.kaas.security.exception']/class[@name='NoSecureLockScreenException']"
	[global::Android.Runtime.Register ("com/tallatra/kaas/security/exception/NoSecureLockScreenException", DoNotGenerateAcw=true)]
	public class NoSecureLockScreenException : global::Java.Lang.IllegalStateException {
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
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected NoSecureLockScreenException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static, so one JNI class lookup serves every instance; class_ref, ThresholdType and the
		/// constructor all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/security/exception/NoSecureLockScreenException", typeof (NoSecureLockScreenException));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tallatra.kaas.security.exception']/class[@name='NoSecureLockScreenException']/constructor[@name='NoSecureLockScreenException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe NoSecureLockScreenException (string? message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Non-zero only when a Java peer was attached during construction, in which case no
			// new Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_message = JNIEnv.NewString (message);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				// Passing the runtime type lets the binding pick the Java class for a managed
				// subclass instead of always this one.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Freed in finally so the temporary string reference lasts through the constructor
				// call but not beyond the method, even when the Java constructor throws.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}
	}
}
