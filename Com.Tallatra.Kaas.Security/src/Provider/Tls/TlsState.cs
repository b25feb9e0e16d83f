/*
 * Lets managed code build and inspect a Java TlsState object and the three nested Java enums it is
 * made from, forwarding every operation over JNI. Build takes one SessionState, one AlertLevel and
 * one AlertDescription and calls a static Java factory. The Status, Level and Description
 * properties read those parts back through Java getters. Each of the four types owns a static
 * JniPeerMembers bound to its Java class name, and every field read and method call goes through
 * it using a "name.signature" key. Each returned object reference is a JNI local reference handed
 * to GetObject with TransferLocalRef, which wraps it and releases the local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Security.Provider.Tls {
	/// <summary>
	/// Binds this wrapper to the Java class named in the attribute. DoNotGenerateAcw=true tells the
	/// Android build not to emit a Java callable wrapper, because the Java class already exists and
	/// this type only forwards calls to it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/tallatra/kaas/security/provider/tls/TlsState", DoNotGenerateAcw=true)]
	public sealed class TlsState : global::Java.Lang.Object {
		/// <summary>
		/// Hides the base class_ref with the handle of this type's own Java class, taken from
		/// _members. Code in this assembly that asks for the class reference therefore gets
		/// TlsState's class and not that of java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's _members makes the Java.Lang.Object base resolve instance members
		/// against the TlsState Java class instead of its own bindings.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class handle and the managed type that
		/// the binding base compares against. Both are read from _members, so they always agree
		/// with the class name _members was created with.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object must be wrapped, for example when GetObject turns a
		/// handle returned by Build into a TlsState; transfer says whether the wrapper takes over
		/// the given reference. There is no public constructor, so code outside this assembly gets
		/// instances only from Build or from Java calls that return one.
		/// </summary>
		internal TlsState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Each read calls the Java getter again over JNI and nothing is cached on the managed
		/// side, so read it once into a local when it is needed repeatedly.
		/// </summary>
		public global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription Description {
			[global::Android.Runtime.RegisterAttribute ("getDescription", "()Lcom/tallatra/kaas/security/provider/tls/TlsState$AlertDescription;", "")]
			get {
				// InvokeAbstractObjectMethod dispatches virtually on the Java object. The text
				// before the dot is the Java method name and the rest is its JNI signature, which
				// must match the Java declaration exactly or the lookup fails at runtime. The null
				// argument pointer means the getter takes no arguments.
				global::Java.Interop.JniObjectReference _result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getDescription.()Lcom/tallatra/kaas/security/provider/tls/TlsState$AlertDescription;", this, null);
				// TransferLocalRef makes GetObject take ownership of the local reference in
				// _result and release it after wrapping. If the Java getter returned null, the
				// handle is zero and the property returns null.
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription> (_result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Follows the same path as Description, but the JNI signature names the AlertLevel enum,
		/// so the returned handle is wrapped as AlertLevel.
		/// </summary>
		public global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertLevel Level {
			[global::Android.Runtime.RegisterAttribute ("getLevel", "()Lcom/tallatra/kaas/security/provider/tls/TlsState$AlertLevel;", "")]
			get {
				global::Java.Interop.JniObjectReference _result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getLevel.()Lcom/tallatra/kaas/security/provider/tls/TlsState$AlertLevel;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertLevel> (_result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the SessionState part. SessionState.IsOpen can then test openness without
		/// comparing against individual constants.
		/// </summary>
		public global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.SessionState Status {
			[global::Android.Runtime.RegisterAttribute ("getStatus", "()Lcom/tallatra/kaas/security/provider/tls/TlsState$SessionState;", "")]
			get {
				global::Java.Interop.JniObjectReference _result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getStatus.()Lcom/tallatra/kaas/security/provider/tls/TlsState$SessionState;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.SessionState> (_result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.provider.tls']/class[@name='TlsState']/method[@name='build' and count(parameter)=3 and parameter[1][@type='com.tallatra.kaas.security.provider.tls.TlsState.SessionState'] and parameter[2][@type='com.tallatra.kaas.security.provider.tls.TlsState.AlertLevel'] and parameter[3][@type='com.tallatra.kaas.security.provider.tls.TlsState.AlertDescription']]"
		[global::Android.Runtime.RegisterAttribute ("build", "(Lcom/tallatra/kaas/security/provider/tls/TlsState$SessionState;Lcom/tallatra/kaas/security/provider/tls/TlsState$AlertLevel;Lcom/tallatra/kaas/security/provider/tls/TlsState$AlertDescription;)Lcom/tallatra/kaas/security/provider/tls/TlsState;", "")]
		public static unsafe global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState Build (global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.SessionState status, global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertLevel level, global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription description)
		{
				// __args must be filled in the order of this signature: SessionState first, then
				// AlertLevel, then AlertDescription.
				const string __id = "build.(Lcom/tallatra/kaas/security/provider/tls/TlsState$SessionState;Lcom/tallatra/kaas/security/provider/tls/TlsState$AlertLevel;Lcom/tallatra/kaas/security/provider/tls/TlsState$AlertDescription;)Lcom/tallatra/kaas/security/provider/tls/TlsState;";
			try {
				// stackalloc keeps the three-slot argument array on the stack for the duration of
				// the call, with no heap allocation. This is why the method is marked unsafe.
				var __args = stackalloc JniArgumentValue [3];
				// A null managed argument is sent as a zero handle, which Java receives as null.
				// How the Java factory treats a null part is decided on the Java side.
				__args [0] = new JniArgumentValue ((status == null) ? IntPtr.Zero : ((global::Java.Lang.Object) status).Handle);
				__args [1] = new JniArgumentValue ((level == null) ? IntPtr.Zero : ((global::Java.Lang.Object) level).Handle);
				__args [2] = new JniArgumentValue ((description == null) ? IntPtr.Zero : ((global::Java.Lang.Object) description).Handle);
				// This is a static call, so there is no receiver object; only the class held by
				// _members and the three arguments are passed.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned local reference is wrapped as a TlsState, and a null Java result
				// becomes a null return.
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// __args holds only raw handles, and these do not keep the managed wrappers
				// reachable. KeepAlive in finally stops the garbage collector from collecting a
				// wrapper, and releasing its Java reference, while the JNI call is still using
				// that handle.
				GC.KeepAlive (status);
				GC.KeepAlive (level);
				GC.KeepAlive (description);
			}
		}
		/// <summary>
		/// Declared last, but the type's static initializer sets it before any static member runs,
		/// so the properties and methods above can rely on it. The string is the JNI class name;
		/// the nested types below use the same name followed by $ and their simple name, which is
		/// JNI's form for nested classes.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/security/provider/tls/TlsState", typeof (TlsState));

		/// <summary>
		/// Exposes a Java enum as a sealed Java.Lang.Enum subclass, so its constants are objects
		/// rather than C# enum values and cannot serve as constant case labels in a switch.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/tallatra/kaas/security/provider/tls/TlsState$AlertDescription", DoNotGenerateAcw=true)]
		public sealed class AlertDescription : global::Java.Lang.Enum {

			/// <summary>
			/// Each constant getter reads the Java static field of the same name on every access,
			/// and nothing is cached here, so a loop comparing against a constant should read it
			/// once beforehand. The properties are listed in alphabetical order of their Java
			/// names, which says nothing about each constant's ordinal.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("ACCESS_DENIED")]
			public static global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription AccessDenied {
				get {
					// The key is the Java field name, a dot, and the field's type descriptor. A
					// rename on the Java side shows up only at runtime, when this field lookup
					// fails.
					const string __id = "ACCESS_DENIED.Lcom/tallatra/kaas/security/provider/tls/TlsState$AlertDescription;";

					// GetObjectValue returns a JNI local reference to the enum object, which is
					// passed straight to GetObject to be owned and released.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("BAD_CERTIFICATE")]
			public static global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription BadCertificate {
				get {
					const string __id = "BAD_CERTIFICATE.Lcom/tallatra/kaas/security/provider/tls/TlsState$AlertDescription;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("BAD_RECORD_MAC")]
			public static global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription BadRecordMac {
				get {
					const string __id = "BAD_RECORD_MAC.Lcom/tallatra/kaas/security/provider/tls/TlsState$AlertDescription;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("CERTIFICATE_EXPIRED")]
			public static global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription CertificateExpired {
				get {
					const string __id = "CERTIFICATE_EXPIRED.Lcom/tallatra/kaas/security/provider/tls/TlsState$AlertDescription;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("CERTIFICATE_REVOKED")]
			public static global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription CertificateRevoked {
				get {
					const string __id = "CERTIFICATE_REVOKED.Lcom/tallatra/kaas/security/provider/tls/TlsState$AlertDescription;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("CERTIFICATE_UNKNOWN")]
			public static global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription CertificateUnknown {
				get {
					const string __id = "CERTIFICATE_UNKNOWN.Lcom/tallatra/kaas/security/provider/tls/TlsState$AlertDescription;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("CLOSE_NOTIFY")]
			public static global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription CloseNotify {
				get {
					const string __id = "CLOSE_NOTIFY.Lcom/tallatra/kaas/security/provider/tls/TlsState$AlertDescription;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("DECODE_ERROR")]
			public static global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription DecodeError {
				get {
					const string __id = "DECODE_ERROR.Lcom/tallatra/kaas/security/provider/tls/TlsState$AlertDescription;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("DECOMPRESSION_FAILURE")]
			public static global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription DecompressionFailure {
				get {
					const string __id = "DECOMPRESSION_FAILURE.Lcom/tallatra/kaas/security/provider/tls/TlsState$AlertDescription;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("DECRYPTION_FAILED")]
			public static global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription DecryptionFailed {
				get {
					const string __id = "DECRYPTION_FAILED.Lcom/tallatra/kaas/security/provider/tls/TlsState$AlertDescription;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("DECRYPT_ERROR")]
			public static global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription DecryptError {
				get {
					const string __id = "DECRYPT_ERROR.Lcom/tallatra/kaas/security/provider/tls/TlsState$AlertDescription;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("EXPORT_RESTRICTION")]
			public static global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription ExportRestriction {
				get {
					const string __id = "EXPORT_RESTRICTION.Lcom/tallatra/kaas/security/provider/tls/TlsState$AlertDescription;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("HANDSHAKE_FAILURE")]
			public static global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription HandshakeFailure {
				get {
					const string __id = "HANDSHAKE_FAILURE.Lcom/tallatra/kaas/security/provider/tls/TlsState$AlertDescription;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("ILLEGAL_PARAMETER")]
			public static global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription IllegalParameter {
				get {
					const string __id = "ILLEGAL_PARAMETER.Lcom/tallatra/kaas/security/provider/tls/TlsState$AlertDescription;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("INSUFFICIENT_SECURITY")]
			public static global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription InsufficientSecurity {
				get {
					const string __id = "INSUFFICIENT_SECURITY.Lcom/tallatra/kaas/security/provider/tls/TlsState$AlertDescription;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("INTERNAL_ERROR")]
			public static global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription InternalError {
				get {
					const string __id = "INTERNAL_ERROR.Lcom/tallatra/kaas/security/provider/tls/TlsState$AlertDescription;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("NO_CERTIFICATE")]
			public static global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription NoCertificate {
				get {
					const string __id = "NO_CERTIFICATE.Lcom/tallatra/kaas/security/provider/tls/TlsState$AlertDescription;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("NO_DESCRIPTION")]
			public static global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription NoDescription {
				get {
					const string __id = "NO_DESCRIPTION.Lcom/tallatra/kaas/security/provider/tls/TlsState$AlertDescription;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("NO_RENEGOTIATION")]
			public static global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription NoRenegotiation {
				get {
					const string __id = "NO_RENEGOTIATION.Lcom/tallatra/kaas/security/provider/tls/TlsState$AlertDescription;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("PROTOCOL_VERSION")]
			public static global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription ProtocolVersion {
				get {
					const string __id = "PROTOCOL_VERSION.Lcom/tallatra/kaas/security/provider/tls/TlsState$AlertDescription;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("RECORD_OVERFLOW")]
			public static global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription RecordOverflow {
				get {
					const string __id = "RECORD_OVERFLOW.Lcom/tallatra/kaas/security/provider/tls/TlsState$AlertDescription;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("UNEXPECTED_MESSAGE")]
			public static global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription UnexpectedMessage {
				get {
					const string __id = "UNEXPECTED_MESSAGE.Lcom/tallatra/kaas/security/provider/tls/TlsState$AlertDescription;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("UNKNOWN_CA")]
			public static global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription UnknownCa {
				get {
					const string __id = "UNKNOWN_CA.Lcom/tallatra/kaas/security/provider/tls/TlsState$AlertDescription;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("UNSUPPORTED_CERTIFICATE")]
			public static global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription UnsupportedCertificate {
				get {
					const string __id = "UNSUPPORTED_CERTIFICATE.Lcom/tallatra/kaas/security/provider/tls/TlsState$AlertDescription;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("USER_CANCELLED")]
			public static global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription UserCancelled {
				get {
					const string __id = "USER_CANCELLED.Lcom/tallatra/kaas/security/provider/tls/TlsState$AlertDescription;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Hides the outer class_ref for this nested type, returning the handle of the
			/// AlertDescription Java class rather than that of TlsState.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// These three overrides point the base's instance-level machinery at
			/// AlertDescription's own Java class and managed type through this type's _members.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Invoked when a returned enum handle is wrapped. Outside this assembly, values come
			/// only from the constant properties, ValueOf and Values.
			/// </summary>
			internal AlertDescription (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.provider.tls']/class[@name='TlsState.AlertDescription']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.RegisterAttribute ("valueOf", "(I)Lcom/tallatra/kaas/security/provider/tls/TlsState$AlertDescription;", "")]
			public static unsafe global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription ValueOf (int value)
			{
				// Maps an int to a constant by calling a valueOf(int) overload declared by the
				// Java enum itself. What it returns or throws for an int that matches no constant
				// is decided by that Java code.
				const string __id = "valueOf.(I)Lcom/tallatra/kaas/security/provider/tls/TlsState$AlertDescription;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is passed by value as a JNI jint, so unlike the string overload there is
				// no reference to clean up.
				__args [0] = new JniArgumentValue (value);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.provider.tls']/class[@name='TlsState.AlertDescription']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.RegisterAttribute ("valueOf", "(Ljava/lang/String;)Lcom/tallatra/kaas/security/provider/tls/TlsState$AlertDescription;", "")]
			public static unsafe global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription ValueOf (string name)
			{
				// Looks a constant up by its Java name. For example, ValueOf("CLOSE_NOTIFY")
				// yields the same Java object as the CloseNotify property, while
				// ValueOf("CloseNotify") does not match. A Java enum's implicit valueOf(String)
				// throws IllegalArgumentException for an unknown name and NullPointerException for
				// null, and these reach managed code as Java exceptions.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/tallatra/kaas/security/provider/tls/TlsState$AlertDescription;";
				// NewString copies the managed string into a new Java string held as a local
				// reference that this method owns.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deleting the local reference in finally releases it whether valueOf returns
					// or throws. Without this, each call would leave a reference in the JNI local
					// reference table, which has limited room, for the rest of the current native
					// frame.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.provider.tls']/class[@name='TlsState.AlertDescription']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("values", "()[Lcom/tallatra/kaas/security/provider/tls/TlsState$AlertDescription;", "")]
			public static unsafe global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription[] Values ()
			{
				// Java's values() returns a new array on each call, and GetArray converts it into
				// a managed array of wrappers in declaration order while taking ownership of the
				// array's local reference. Changing the returned array does not affect later
				// calls.
				const string __id = "values.()[Lcom/tallatra/kaas/security/provider/tls/TlsState$AlertDescription;";
				return (global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertDescription));
			}

			/// <summary>
			/// Bound to the nested Java class name with $. Every static and instance member of
			/// AlertDescription resolves through this field.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/security/provider/tls/TlsState$AlertDescription", typeof (AlertDescription));
		}


		/// <summary>
		/// Has the same shape as AlertDescription, plus an instance Value() that reads an int from
		/// the Java side.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/tallatra/kaas/security/provider/tls/TlsState$AlertLevel", DoNotGenerateAcw=true)]
		public sealed class AlertLevel : global::Java.Lang.Enum {

			/// <summary>
			/// FATAL, NO_LEVEL and WARNING are the constants exposed here. As with the other enums,
			/// each access reads the Java static field afresh.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("FATAL")]
			public static global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertLevel Fatal {
				get {
					const string __id = "FATAL.Lcom/tallatra/kaas/security/provider/tls/TlsState$AlertLevel;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("NO_LEVEL")]
			public static global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertLevel NoLevel {
				get {
					const string __id = "NO_LEVEL.Lcom/tallatra/kaas/security/provider/tls/TlsState$AlertLevel;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("WARNING")]
			public static global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertLevel Warning {
				get {
					const string __id = "WARNING.Lcom/tallatra/kaas/security/provider/tls/TlsState$AlertLevel;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal AlertLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.provider.tls']/class[@name='TlsState.AlertLevel']/method[@name='value' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("value", "()I", "")]
			public unsafe int Value ()
			{
				// Calls the Java value() method on this constant. Nothing here ties the returned
				// int to Ordinal, and whether ValueOf(int) maps it back to this constant is
				// decided by Java code.
				const string __id = "value.()I";
				// The method is called virtually on this object, and the null argument pointer
				// means it takes no arguments.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.provider.tls']/class[@name='TlsState.AlertLevel']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.RegisterAttribute ("valueOf", "(I)Lcom/tallatra/kaas/security/provider/tls/TlsState$AlertLevel;", "")]
			public static unsafe global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertLevel ValueOf (int value)
			{
				// Takes the same static path as AlertDescription.ValueOf(int), but the signature
				// returns an AlertLevel.
				const string __id = "valueOf.(I)Lcom/tallatra/kaas/security/provider/tls/TlsState$AlertLevel;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.provider.tls']/class[@name='TlsState.AlertLevel']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.RegisterAttribute ("valueOf", "(Ljava/lang/String;)Lcom/tallatra/kaas/security/provider/tls/TlsState$AlertLevel;", "")]
			public static unsafe global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertLevel ValueOf (string name)
			{
				// The name must be the Java constant name, such as "WARNING", and not the C#
				// property name. The temporary Java string is deleted in finally.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/tallatra/kaas/security/provider/tls/TlsState$AlertLevel;";
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.provider.tls']/class[@name='TlsState.AlertLevel']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("values", "()[Lcom/tallatra/kaas/security/provider/tls/TlsState$AlertLevel;", "")]
			public static unsafe global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertLevel[] Values ()
			{
				// Returns a fresh managed array of AlertLevel wrappers on each call.
				const string __id = "values.()[Lcom/tallatra/kaas/security/provider/tls/TlsState$AlertLevel;";
				return (global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertLevel[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.AlertLevel));
			}

			/// <summary>
			/// Bound to the AlertLevel Java class, and used by the constants, Value(), ValueOf and
			/// Values alike.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/security/provider/tls/TlsState$AlertLevel", typeof (AlertLevel));
		}

		/// <summary>
		/// SessionState adds IsOpen and Value() on each constant. CLOSED, HANDSHAKE_ON_GOING and
		/// OPEN are the constants exposed here.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/tallatra/kaas/security/provider/tls/TlsState$SessionState", DoNotGenerateAcw=true)]
		public sealed class SessionState : global::Java.Lang.Enum {

			[global::Android.Runtime.RegisterAttribute ("CLOSED")]
			public static global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.SessionState Closed {
				get {
					const string __id = "CLOSED.Lcom/tallatra/kaas/security/provider/tls/TlsState$SessionState;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.SessionState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The Java constant is HANDSHAKE_ON_GOING, so a string lookup through ValueOf needs
			/// that underscored form and not the C# name HandshakeOnGoing.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("HANDSHAKE_ON_GOING")]
			public static global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.SessionState HandshakeOnGoing {
				get {
					const string __id = "HANDSHAKE_ON_GOING.Lcom/tallatra/kaas/security/provider/tls/TlsState$SessionState;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.SessionState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("OPEN")]
			public static global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.SessionState Open {
				get {
					const string __id = "OPEN.Lcom/tallatra/kaas/security/provider/tls/TlsState$SessionState;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.SessionState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Returns the SessionState Java class handle, separate from the handles of TlsState
			/// and the other two enums.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used only to wrap handles that Java returns; there is no way here to create a new
			/// constant.
			/// </summary>
			internal SessionState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Answered by the Java isOpen() method of the constant, not by comparing against Open
			/// here, so which constants report true is defined in Java.
			/// </summary>
			public bool IsOpen {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.provider.tls']/class[@name='TlsState.SessionState']/method[@name='isOpen' and count(parameter)=0]"
				[global::Android.Runtime.RegisterAttribute ("isOpen", "()Z", "")]
				get {
					const string __id = "isOpen.()Z";
					// InvokeAbstractBooleanMethod makes the call virtually and converts the JNI
					// boolean result to a C# bool.
					return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.provider.tls']/class[@name='TlsState.SessionState']/method[@name='value' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("value", "()I", "")]
			public unsafe int Value ()
			{
				// Returns whatever int the Java value() method reports for this constant, again
				// with no link to Ordinal established here.
				const string __id = "value.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.provider.tls']/class[@name='TlsState.SessionState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.RegisterAttribute ("valueOf", "(I)Lcom/tallatra/kaas/security/provider/tls/TlsState$SessionState;", "")]
			public static unsafe global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.SessionState ValueOf (int value)
			{
				// The int is passed as a jint to the Java valueOf(int) overload; a value with no
				// matching constant gets whatever result the Java side produces.
				const string __id = "valueOf.(I)Lcom/tallatra/kaas/security/provider/tls/TlsState$SessionState;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.SessionState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.provider.tls']/class[@name='TlsState.SessionState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.RegisterAttribute ("valueOf", "(Ljava/lang/String;)Lcom/tallatra/kaas/security/provider/tls/TlsState$SessionState;", "")]
			public static unsafe global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.SessionState ValueOf (string name)
			{
				// For example, ValueOf("OPEN") yields the same Java object as the Open property,
				// while ValueOf("Open") throws in Java because the name lookup is case-sensitive.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/tallatra/kaas/security/provider/tls/TlsState$SessionState;";
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.SessionState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the temporary Java string even when the lookup throws.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.provider.tls']/class[@name='TlsState.SessionState']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("values", "()[Lcom/tallatra/kaas/security/provider/tls/TlsState$SessionState;", "")]
			public static unsafe global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.SessionState[] Values ()
			{
				// Each call crosses JNI once and returns a new managed array of SessionState
				// wrappers.
				const string __id = "values.()[Lcom/tallatra/kaas/security/provider/tls/TlsState$SessionState;";
				return (global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.SessionState[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Tallatra.Kaas.Security.Provider.Tls.TlsState.SessionState));
			}

			/// <summary>
			/// Bound to the SessionState Java class, and shared by the constant getters, IsOpen,
			/// Value(), ValueOf and Values.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/security/provider/tls/TlsState$SessionState", typeof (SessionState));
		}
	}
}
