/*
 * Wraps the Java class com/tallatra/kaas/security/exception/CorruptedKeystoreException, an
 * IllegalStateException subclass, so managed code can construct, throw and catch it. The static
 * _members table ties the JNI class name to this managed type and backs the class handle, the
 * threshold properties and both constructors. Each public constructor creates the Java object in
 * two steps, StartCreateInstance then FinishCreateInstance, with SetHandle between them, and frees
 * its temporary JNI string afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Tallatra.Kaas.Security.Exception {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tallatra.kaas.security.exception']/class[@name='CorruptedKeystoreException']"
	[global::Android.Runtime.Register ("com/tallatra/kaas/security/exception/CorruptedKeystoreException", DoNotGenerateAcw=true)]
	public class CorruptedKeystoreException : global::Java.Lang.IllegalStateException {
		/// <summary>
		/// Hides the base class_ref so JNI lookups resolve against this exact Java class rather
		/// than IllegalStateException.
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
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance; transfer decides whether the
		/// wrapper takes over the passed reference.
		/// </summary>
		protected CorruptedKeystoreException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/security/exception/CorruptedKeystoreException", typeof (CorruptedKeystoreException));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tallatra.kaas.security.exception']/class[@name='CorruptedKeystoreException']/constructor[@name='CorruptedKeystoreException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe CorruptedKeystoreException (string? message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so a non-zero handle here means a Java peer was
			// already attached during construction, and creating a second Java object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The local JNI reference created here is released in finally whether or not
			// construction throws, so repeated throws do not fill the local reference table.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
				// Ownership of the new local reference moves to this wrapper before
				// FinishCreateInstance, which receives this and runs the Java constructor on it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tallatra.kaas.security.exception']/class[@name='CorruptedKeystoreException']/constructor[@name='CorruptedKeystoreException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public unsafe CorruptedKeystoreException (string? message, global::Java.Lang.Throwable? throwable) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_message = JNIEnv.NewString (message);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_message);
				__args [1] = new JniArgumentValue (throwable == null ? IntPtr.Zero : ((global::Java.Lang.Object) throwable).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
				// Keeps the managed throwable wrapper reachable until the JNI call has used its
				// handle, so it cannot be collected mid-call.
				GC.KeepAlive (throwable);
			}
		}
	}
}
