/*
 * Binds the Java SecurityException, a RuntimeException subclass that carries an integer code
 * alongside the usual message and cause. Five public constructors map one-to-one onto Java
 * constructor signatures, each creating the Java object through _members and releasing any JNI
 * string it made. The Code property reads getCode from Java, while n_GetCode and its cached
 * delegate let Java call back into a managed subclass that overrides Code.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Tallatra.Kaas.Security.Exception {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tallatra.kaas.security.exception']/class[@name='SecurityException']"
	[global::Android.Runtime.Register ("com/tallatra/kaas/security/exception/SecurityException", DoNotGenerateAcw=true)]
	public class SecurityException : global::Java.Lang.RuntimeException {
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
		/// Runtime-only wrapper constructor; it attaches to an existing Java object without running
		/// any Java constructor.
		/// </summary>
		protected SecurityException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/security/exception/SecurityException", typeof (SecurityException));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tallatra.kaas.security.exception']/class[@name='SecurityException']/constructor[@name='SecurityException' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SecurityException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// With no arguments, null is passed instead of an argument buffer; the handle is still
			// set before FinishCreateInstance runs the Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tallatra.kaas.security.exception']/class[@name='SecurityException']/constructor[@name='SecurityException' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(ILjava/lang/String;)V", "")]
		public unsafe SecurityException (int code, string? message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_message = JNIEnv.NewString (message);
			try {
				var __args = stackalloc JniArgumentValue [2];
				// The int code goes straight into the argument slot as a Java int, so only the
				// message needs a local reference freed afterwards.
				__args [0] = new JniArgumentValue (code);
				__args [1] = new JniArgumentValue (native_message);
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tallatra.kaas.security.exception']/class[@name='SecurityException']/constructor[@name='SecurityException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe SecurityException (string? message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_message = JNIEnv.NewString (message);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tallatra.kaas.security.exception']/class[@name='SecurityException']/constructor[@name='SecurityException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public unsafe SecurityException (string? message, global::Java.Lang.Throwable? cause) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_message = JNIEnv.NewString (message);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_message);
				// A null cause is sent as IntPtr.Zero, which Java receives as null.
				__args [1] = new JniArgumentValue (cause == null ? IntPtr.Zero : ((global::Java.Lang.Object) cause).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
				// Keeps cause alive until the JNI call has used its handle.
				GC.KeepAlive (cause);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tallatra.kaas.security.exception']/class[@name='SecurityException']/constructor[@name='SecurityException' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Throwable;)V", "")]
		public unsafe SecurityException (global::Java.Lang.Throwable? cause) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// There is no string to release here; finally exists only to keep cause reachable
			// across the call.
			try {
				var __args = stackalloc JniArgumentValue [1];
				// With no message, the only argument is the cause handle, or IntPtr.Zero for a
				// Java null.
				__args [0] = new JniArgumentValue (cause == null ? IntPtr.Zero : ((global::Java.Lang.Object) cause).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Throwable;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Throwable;)V", this, __args);
			} finally {
				GC.KeepAlive (cause);
			}
		}

		/// <summary>
		/// Cached marshalling delegate for getCode, built on first request by GetGetCodeHandler and
		/// reused afterwards.
		/// </summary>
		static Delegate? cb_getCode;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Code, so the runtime calls it when registering a
		/// managed subclass that overrides Code with Java.
		/// </summary>
		static Delegate GetGetCodeHandler ()
		{
			if (cb_getCode == null)
				cb_getCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCode);
			return cb_getCode;
		}

		/// <summary>
		/// Entry point from Java: looks up the managed wrapper for native__this without taking
		/// ownership of the handle and returns its Code, which reaches any managed override.
		/// </summary>
		static int n_GetCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tallatra.Kaas.Security.Exception.SecurityException __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Exception.SecurityException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Code;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so a managed subclass can override it; the base getter makes a virtual JNI call
		/// to getCode, so a Java-side override is honoured too.
		/// </summary>
		public virtual unsafe int Code {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.exception']/class[@name='SecurityException']/method[@name='getCode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCode", "()I", "GetGetCodeHandler")]
			get {
				// Method name plus JNI signature, used as the lookup key for the cached method ID.
				const string __id = "getCode.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

	}
}
