/*
 * Makes a Java status class and its two nested Java enums usable from managed code through JNI.
 * One enum holds an authentication state and the other an error code. Each of the three types owns
 * a JniPeerMembers table keyed by its JNI class name, where nested classes are written
 * Outer$Inner. Every property and method forwards to one Java field or method, looked up by a
 * "name.signature" id. Build joins one AuthenticationStatus and one AuthenticationError into a
 * DesfireStatus, and its Status, Error and IsSuccessful getters read them back. The wrappers
 * declare no fields of their own, so every access crosses JNI.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Security.Core {
	[global::Android.Runtime.Register ("com/tallatra/kaas/security/core/DesfireStatus", DoNotGenerateAcw=true)]
	public sealed partial class DesfireStatus : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='DesfireStatus$AuthenticationError']"
		[global::Android.Runtime.Register ("com/tallatra/kaas/security/core/DesfireStatus$AuthenticationError", DoNotGenerateAcw=true)]
		public sealed partial class AuthenticationError : global::Java.Lang.Enum {

			/// <summary>
			/// Each enum constant is a static property, not a field. Every read fetches the Java
			/// static field again through JNI, so a read inside a loop pays that cost on each pass.
			/// </summary>
			[global::Android.Runtime.Register ("AUTHENTICATION_ALREADY_ONGOING_ERROR")]
			public static global::Com.Tallatra.Kaas.Security.Core.DesfireStatus.AuthenticationError AuthenticationAlreadyOngoingError {
				get {
					// A field id is the Java field name, a dot, then its JNI type descriptor. The
					// L...$AuthenticationError; descriptor must match the field's declared type,
					// or the lookup fails.
					const string __id = "AUTHENTICATION_ALREADY_ONGOING_ERROR.Lcom/tallatra/kaas/security/core/DesfireStatus$AuthenticationError;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					// The trailing ! only silences the nullable warning and checks nothing, so the
					// property assumes the Java field is set. TransferLocalRef lets GetObject
					// release the local reference after wrapping it.
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.DesfireStatus.AuthenticationError> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.Register ("DATA_TO_BIG_ERROR")]
			public static global::Com.Tallatra.Kaas.Security.Core.DesfireStatus.AuthenticationError DataToBigError {
				get {
					const string __id = "DATA_TO_BIG_ERROR.Lcom/tallatra/kaas/security/core/DesfireStatus$AuthenticationError;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.DesfireStatus.AuthenticationError> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.Register ("INVALID_FUNCTION_CODE_ERROR")]
			public static global::Com.Tallatra.Kaas.Security.Core.DesfireStatus.AuthenticationError InvalidFunctionCodeError {
				get {
					const string __id = "INVALID_FUNCTION_CODE_ERROR.Lcom/tallatra/kaas/security/core/DesfireStatus$AuthenticationError;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.DesfireStatus.AuthenticationError> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.Register ("MBEDTLS_ERROR")]
			public static global::Com.Tallatra.Kaas.Security.Core.DesfireStatus.AuthenticationError MbedtlsError {
				get {
					const string __id = "MBEDTLS_ERROR.Lcom/tallatra/kaas/security/core/DesfireStatus$AuthenticationError;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.DesfireStatus.AuthenticationError> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.Register ("NO_ERROR")]
			public static global::Com.Tallatra.Kaas.Security.Core.DesfireStatus.AuthenticationError NoError {
				get {
					const string __id = "NO_ERROR.Lcom/tallatra/kaas/security/core/DesfireStatus$AuthenticationError;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.DesfireStatus.AuthenticationError> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.Register ("UNKNOWN_ERROR")]
			public static global::Com.Tallatra.Kaas.Security.Core.DesfireStatus.AuthenticationError UnknownError {
				get {
					const string __id = "UNKNOWN_ERROR.Lcom/tallatra/kaas/security/core/DesfireStatus$AuthenticationError;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.DesfireStatus.AuthenticationError> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.Register ("WRONG_RA_RECEIVED_ERROR")]
			public static global::Com.Tallatra.Kaas.Security.Core.DesfireStatus.AuthenticationError WrongRaReceivedError {
				get {
					const string __id = "WRONG_RA_RECEIVED_ERROR.Lcom/tallatra/kaas/security/core/DesfireStatus$AuthenticationError;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.DesfireStatus.AuthenticationError> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// This field is declared after the properties that use it. That order is safe because
			/// they are getters, and they run only after the static initializer has set the field.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/security/core/DesfireStatus$AuthenticationError", typeof (AuthenticationError));

			/// <summary>
			/// Handle of the nested enum's Java class. The $ in its JNI name is how the JVM names a
			/// nested class, so the same name written with a dot would not resolve.
			/// </summary>
			internal static new nint class_ref {
				get => _members.JniPeerType.PeerReference.Handle;
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get => _members;
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				get => _members.JniPeerType.PeerReference.Handle;
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get => _members.ManagedPeerType;
			}

			/// <summary>
			/// The runtime uses this constructor when it meets an enum constant's Java reference.
			/// transfer says whether that reference now belongs to this wrapper.
			/// </summary>
			internal AuthenticationError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='DesfireStatus$AuthenticationError']/method[@name='toString' and count(parameter)=0]"
			[Register ("toString", "()Ljava/lang/String;", "")]
			public sealed override unsafe string? ToString ()
			{
				const string __id = "toString.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The text comes from Java's toString for this constant, so it matches what Java
				// code would print.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='DesfireStatus$AuthenticationError']/method[@name='value' and count(parameter)=0]"
			[Register ("value", "()I", "")]
			public unsafe int Value ()
			{
				const string __id = "value.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='DesfireStatus$AuthenticationError']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("valueOf", "(I)Lcom/tallatra/kaas/security/core/DesfireStatus$AuthenticationError;", "")]
			public static unsafe global::Com.Tallatra.Kaas.Security.Core.DesfireStatus.AuthenticationError? ValueOf (int p0)
			{
				// Maps a number back to a constant on the Java side. The return type is nullable,
				// so callers should allow for a null result.
				const string __id = "valueOf.(I)Lcom/tallatra/kaas/security/core/DesfireStatus$AuthenticationError;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.DesfireStatus.AuthenticationError> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='DesfireStatus$AuthenticationError']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/tallatra/kaas/security/core/DesfireStatus$AuthenticationError;", "")]
			public static unsafe global::Com.Tallatra.Kaas.Security.Core.DesfireStatus.AuthenticationError? ValueOf (string? p0)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/tallatra/kaas/security/core/DesfireStatus$AuthenticationError;";
				// NewString makes a Java copy of p0 as a local reference. The finally block
				// deletes it even if the call throws, so repeated calls do not pile up local
				// references.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// The result's local reference is a separate reference, passed to GetObject.
					// Only the argument string is deleted in finally.
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.DesfireStatus.AuthenticationError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='DesfireStatus$AuthenticationError']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/tallatra/kaas/security/core/DesfireStatus$AuthenticationError;", "")]
			public static unsafe global::Com.Tallatra.Kaas.Security.Core.DesfireStatus.AuthenticationError[] Values ()
			{
				const string __id = "values.()[Lcom/tallatra/kaas/security/core/DesfireStatus$AuthenticationError;";
				// values() returns a Java array. GetArray copies its elements into a new managed
				// array of wrappers, so writing to that array changes nothing in Java.
				return (global::Com.Tallatra.Kaas.Security.Core.DesfireStatus.AuthenticationError[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Tallatra.Kaas.Security.Core.DesfireStatus.AuthenticationError));
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='DesfireStatus$AuthenticationStatus']"
		[global::Android.Runtime.Register ("com/tallatra/kaas/security/core/DesfireStatus$AuthenticationStatus", DoNotGenerateAcw=true)]
		public sealed partial class AuthenticationStatus : global::Java.Lang.Enum {

			/// <summary>
			/// AuthenticationStatus follows the same pattern as AuthenticationError, with its own
			/// constants and its own _members table. Ids from one enum do not resolve against the
			/// other's class.
			/// </summary>
			[global::Android.Runtime.Register ("AUTHENTICATION_CLOSED")]
			public static global::Com.Tallatra.Kaas.Security.Core.DesfireStatus.AuthenticationStatus AuthenticationClosed {
				get {
					const string __id = "AUTHENTICATION_CLOSED.Lcom/tallatra/kaas/security/core/DesfireStatus$AuthenticationStatus;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.DesfireStatus.AuthenticationStatus> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.Register ("AUTHENTICATION_COMPLETED")]
			public static global::Com.Tallatra.Kaas.Security.Core.DesfireStatus.AuthenticationStatus AuthenticationCompleted {
				get {
					const string __id = "AUTHENTICATION_COMPLETED.Lcom/tallatra/kaas/security/core/DesfireStatus$AuthenticationStatus;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.DesfireStatus.AuthenticationStatus> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.Register ("AUTHENTICATION_FAILED")]
			public static global::Com.Tallatra.Kaas.Security.Core.DesfireStatus.AuthenticationStatus AuthenticationFailed {
				get {
					const string __id = "AUTHENTICATION_FAILED.Lcom/tallatra/kaas/security/core/DesfireStatus$AuthenticationStatus;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.DesfireStatus.AuthenticationStatus> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.Register ("AUTHENTICATION_UNKNOWN")]
			public static global::Com.Tallatra.Kaas.Security.Core.DesfireStatus.AuthenticationStatus AuthenticationUnknown {
				get {
					const string __id = "AUTHENTICATION_UNKNOWN.Lcom/tallatra/kaas/security/core/DesfireStatus$AuthenticationStatus;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.DesfireStatus.AuthenticationStatus> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Keyed by the $AuthenticationStatus Java class, so every field and method id in this
			/// enum resolves against that class only.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/security/core/DesfireStatus$AuthenticationStatus", typeof (AuthenticationStatus));

			internal static new nint class_ref {
				get => _members.JniPeerType.PeerReference.Handle;
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get => _members;
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				get => _members.JniPeerType.PeerReference.Handle;
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get => _members.ManagedPeerType;
			}

			internal AuthenticationStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='DesfireStatus$AuthenticationStatus']/method[@name='isSuccessful'][not(@deprecated or @internal or contains(@visibility, 'private') or contains(@visibility, 'protected'))]"
			public unsafe bool IsSuccessful {
				[Register ("isSuccessful", "()Z", "")]
				get {
					// Java's isSuccessful decides which statuses count as success; the managed
					// side keeps no rule of its own.
					const string __id = "isSuccessful.()Z";
					return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='DesfireStatus$AuthenticationStatus']/method[@name='toString' and count(parameter)=0]"
			[Register ("toString", "()Ljava/lang/String;", "")]
			public sealed override unsafe string? ToString ()
			{
				const string __id = "toString.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='DesfireStatus$AuthenticationStatus']/method[@name='value' and count(parameter)=0]"
			[Register ("value", "()I", "")]
			public unsafe int Value ()
			{
				const string __id = "value.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='DesfireStatus$AuthenticationStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("valueOf", "(I)Lcom/tallatra/kaas/security/core/DesfireStatus$AuthenticationStatus;", "")]
			public static unsafe global::Com.Tallatra.Kaas.Security.Core.DesfireStatus.AuthenticationStatus? ValueOf (int p0)
			{
				const string __id = "valueOf.(I)Lcom/tallatra/kaas/security/core/DesfireStatus$AuthenticationStatus;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// As in the other enum, the int goes by value in a single stack slot, and Java
				// decides which constant, if any, it maps to.
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.DesfireStatus.AuthenticationStatus> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='DesfireStatus$AuthenticationStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/tallatra/kaas/security/core/DesfireStatus$AuthenticationStatus;", "")]
			public static unsafe global::Com.Tallatra.Kaas.Security.Core.DesfireStatus.AuthenticationStatus? ValueOf (string? p0)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/tallatra/kaas/security/core/DesfireStatus$AuthenticationStatus;";
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.DesfireStatus.AuthenticationStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The same cleanup as the other enum: the Java copy of the name string is
					// deleted whether or not valueOf succeeds.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='DesfireStatus$AuthenticationStatus']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/tallatra/kaas/security/core/DesfireStatus$AuthenticationStatus;", "")]
			public static unsafe global::Com.Tallatra.Kaas.Security.Core.DesfireStatus.AuthenticationStatus[] Values ()
			{
				const string __id = "values.()[Lcom/tallatra/kaas/security/core/DesfireStatus$AuthenticationStatus;";
				return (global::Com.Tallatra.Kaas.Security.Core.DesfireStatus.AuthenticationStatus[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Tallatra.Kaas.Security.Core.DesfireStatus.AuthenticationStatus));
			}
		}

		/// <summary>
		/// The outer class's own table, declared after the nested types. The nested enums never use
		/// it, because each has its own.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/security/core/DesfireStatus", typeof (DesfireStatus));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='DesfireStatus']/method[@name='build' and count(parameter)=2 and parameter[1][@type='com.tallatra.kaas.security.core.DesfireStatus.AuthenticationStatus'] and parameter[2][@type='com.tallatra.kaas.security.core.DesfireStatus.AuthenticationError']]"
		[Register ("build", "(Lcom/tallatra/kaas/security/core/DesfireStatus$AuthenticationStatus;Lcom/tallatra/kaas/security/core/DesfireStatus$AuthenticationError;)Lcom/tallatra/kaas/security/core/DesfireStatus;", "")]
		public static unsafe global::Com.Tallatra.Kaas.Security.Core.DesfireStatus Build (global::Com.Tallatra.Kaas.Security.Core.DesfireStatus.AuthenticationStatus? p0, global::Com.Tallatra.Kaas.Security.Core.DesfireStatus.AuthenticationError? p1)
		{
			// The signature lists the parameters in order, status first and then error. The
			// managed arguments are packed into __args by position, so they must keep that order.
			const string __id = "build.(Lcom/tallatra/kaas/security/core/DesfireStatus$AuthenticationStatus;Lcom/tallatra/kaas/security/core/DesfireStatus$AuthenticationError;)Lcom/tallatra/kaas/security/core/DesfireStatus;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null status or error goes as a zero handle, which Java reads as null. Whether
				// build accepts that is up to Java, but the result is still marked non-null with
				// !.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.DesfireStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Both wrappers stay alive until build returns. Until then, only raw handles in
				// __args refer to their Java objects, which finalization could otherwise release.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Handle of the outer Java class. It hides the base class_ref, like the nested enums' own
		/// class_ref.
		/// </summary>
		internal static new nint class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members;
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base binding code which Java class and managed
		/// type this wrapper stands for. Both read the same _members table as JniPeerMembers, so
		/// the three stay in step.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get => _members.ManagedPeerType;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='DesfireStatus']/method[@name='getError'][not(@deprecated or @internal or contains(@visibility, 'private') or contains(@visibility, 'protected'))]"
		public unsafe global::Com.Tallatra.Kaas.Security.Core.DesfireStatus.AuthenticationError Error {
			[Register ("getError", "()Lcom/tallatra/kaas/security/core/DesfireStatus$AuthenticationError;", "")]
			get {
				// Each read calls getError again and wraps the result. Compare results with
				// Equals, which asks Java, rather than relying on two reads returning the same
				// managed object.
				const string __id = "getError.()Lcom/tallatra/kaas/security/core/DesfireStatus$AuthenticationError;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.DesfireStatus.AuthenticationError> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='DesfireStatus']/method[@name='getStatus'][not(@deprecated or @internal or contains(@visibility, 'private') or contains(@visibility, 'protected'))]"
		public unsafe global::Com.Tallatra.Kaas.Security.Core.DesfireStatus.AuthenticationStatus Status {
			[Register ("getStatus", "()Lcom/tallatra/kaas/security/core/DesfireStatus$AuthenticationStatus;", "")]
			get {
				// Like Error, this property reads Java's getStatus on every access.
				const string __id = "getStatus.()Lcom/tallatra/kaas/security/core/DesfireStatus$AuthenticationStatus;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.DesfireStatus.AuthenticationStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='DesfireStatus']/method[@name='isSuccessful'][not(@deprecated or @internal or contains(@visibility, 'private') or contains(@visibility, 'protected'))]"
		public unsafe bool IsSuccessful {
			[Register ("isSuccessful", "()Z", "")]
			get {
				// Computed by Java's isSuccessful on this object, not by combining Status and
				// Error in managed code.
				const string __id = "isSuccessful.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// The runtime uses this constructor when wrapping Java references, including the one Build
		/// returns.
		/// </summary>
		internal DesfireStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='DesfireStatus']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("equals", "(Ljava/lang/Object;)Z", "")]
		public sealed override unsafe bool Equals (global::Java.Lang.Object? p0)
		{
			const string __id = "equals.(Ljava/lang/Object;)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null argument becomes a zero handle, so Java's equals receives null and
				// decides the result itself.
				__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps p0 reachable until Java's equals has used its raw handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='DesfireStatus']/method[@name='hashCode' and count(parameter)=0]"
		[Register ("hashCode", "()I", "")]
		public sealed override unsafe int GetHashCode ()
		{
			// Hashing comes from Java's hashCode, the same side that decides Equals, so equal
			// statuses hash alike.
			const string __id = "hashCode.()I";
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='DesfireStatus']/method[@name='toString' and count(parameter)=0]"
		[Register ("toString", "()Ljava/lang/String;", "")]
		public sealed override unsafe string? ToString ()
		{
			const string __id = "toString.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Converts Java's toString text and releases its local reference.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
