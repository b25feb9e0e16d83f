/*
 * Wraps a Java status object that pairs a session state with an alert level and an alert
 * description, plus the three Java enums those values come from. Its methods and constant
 * properties forward to Java over JNI. Each one builds a "name.signature" key, a per-type _members
 * table resolves that key to a Java method or static field, and the returned local reference is
 * wrapped or converted, with ownership passed on. A caller reads constants off AlertDescription,
 * AlertLevel and SessionStatus, hands them to Build, and reads them back through Description,
 * Level and Status. Equality, hashing and text are all decided by the Java class.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Security.Core {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='TlsStatus']"
	[global::Android.Runtime.Register ("com/tallatra/kaas/security/core/TlsStatus", DoNotGenerateAcw=true)]
	public sealed class TlsStatus : global::Java.Lang.Object {
		/// <summary>
		/// This is the managed wrapper over the Java class
		/// com.tallatra.kaas.security.core.TlsStatus. DoNotGenerateAcw=true means no Java wrapper
		/// class is generated for this type, so the Java class must already ship with the app.
		/// There is no public constructor. Instances come from Build, or from Java through the
		/// internal constructor.
		/// </summary>
		internal static IntPtr class_ref {
			// The handle comes from _members, so class_ref and every call below share one resolved
			// Java class. That class is found by the name given to _members, which must stay in
			// step with the Java package and class name.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Single lookup table for all members of TlsStatus: it resolves the "name.signature" keys
		/// used below into Java method and field IDs. The JNI class name uses slashes instead of
		/// dots, and a mismatch with the Java class shows up only at runtime, when the table is
		/// first used.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/tallatra/kaas/security/core/TlsStatus", typeof (global::Com.Tallatra.Kaas.Security.Core.TlsStatus));

		/// <summary>
		/// Hidden from the debugger and the editor because it is plumbing: the Java.Lang.Object
		/// base reads it to route its own inherited calls through this class's table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class the Java class handle that bounds this binding. It is read together
		/// with ThresholdType, and both must describe the same class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// ManagedPeerType is the managed type given to _members, which is TlsStatus itself, so
			// this matches ThresholdClass above.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists. The transfer value decides whether the
		/// wrapper takes over that reference or makes its own, so a caller passing TransferLocalRef
		/// must not delete the local reference afterwards.
		/// </summary>
		internal TlsStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription Description {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='TlsStatus']/method[@name='getDescription' and count(parameter)=0]"
			[Register ("getDescription", "()Lcom/tallatra/kaas/security/core/TlsStatus$AlertDescription;", "")]
			get {
				// The key is the Java method name followed by its JNI signature, where $ marks the
				// nested Java class. Any difference from the real Java getter makes the lookup
				// fail when the property is first read.
				const string __id = "getDescription.()Lcom/tallatra/kaas/security/core/TlsStatus$AlertDescription;";
				try {
					// The non-virtual call runs the getDescription defined on this Java class,
					// with this object as receiver. The sealed managed class has no subclass that
					// would need virtual dispatch.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// GetObject takes over the returned local reference and hands back an
					// AlertDescription wrapper. A JNI null handle comes back as null, even though
					// the property type is not marked nullable.
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertLevel Level {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='TlsStatus']/method[@name='getLevel' and count(parameter)=0]"
			[Register ("getLevel", "()Lcom/tallatra/kaas/security/core/TlsStatus$AlertLevel;", "")]
			get {
				// Same pattern as Description, keyed to getLevel and its AlertLevel return type.
				const string __id = "getLevel.()Lcom/tallatra/kaas/security/core/TlsStatus$AlertLevel;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// As with Description, the local reference moves into the wrapper, so nothing
					// is released here; a null from Java yields null.
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe global::Com.Tallatra.Kaas.Security.Core.TlsStatus.SessionStatus Status {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='TlsStatus']/method[@name='getStatus' and count(parameter)=0]"
			[Register ("getStatus", "()Lcom/tallatra/kaas/security/core/TlsStatus$SessionStatus;", "")]
			get {
				// Keyed to getStatus. The key, the Register attribute and the GetObject type
				// argument all name SessionStatus and must change together.
				const string __id = "getStatus.()Lcom/tallatra/kaas/security/core/TlsStatus$SessionStatus;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Each read makes a fresh JNI call and nothing is kept on the managed side, so
					// read the value once into a local when it is needed several times.
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.TlsStatus.SessionStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='TlsStatus']/method[@name='build' and count(parameter)=3 and parameter[1][@type='com.tallatra.kaas.security.core.TlsStatus.SessionStatus'] and parameter[2][@type='com.tallatra.kaas.security.core.TlsStatus.AlertLevel'] and parameter[3][@type='com.tallatra.kaas.security.core.TlsStatus.AlertDescription']]"
		[Register ("build", "(Lcom/tallatra/kaas/security/core/TlsStatus$SessionStatus;Lcom/tallatra/kaas/security/core/TlsStatus$AlertLevel;Lcom/tallatra/kaas/security/core/TlsStatus$AlertDescription;)Lcom/tallatra/kaas/security/core/TlsStatus;", "")]
		public static unsafe global::Com.Tallatra.Kaas.Security.Core.TlsStatus Build (global::Com.Tallatra.Kaas.Security.Core.TlsStatus.SessionStatus? p0, global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertLevel? p1, global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription? p2)
		{
			// The signature lists SessionStatus, AlertLevel and AlertDescription in that order,
			// matching p0, p1 and p2. The managed parameters and this key must be kept in the same
			// order.
			const string __id = "build.(Lcom/tallatra/kaas/security/core/TlsStatus$SessionStatus;Lcom/tallatra/kaas/security/core/TlsStatus$AlertLevel;Lcom/tallatra/kaas/security/core/TlsStatus$AlertDescription;)Lcom/tallatra/kaas/security/core/TlsStatus;";
			try {
				// One stack slot per Java parameter. The slots live only until Build returns,
				// which covers the whole JNI call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null argument becomes a JNI null, so Build(null, null, null) reaches Java with
				// three nulls and the Java build decides what follows. The handle is only
				// borrowed: p0 keeps owning it.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Static invoke on the Java class rather than on an instance; the result is a
				// local reference to the object Java built.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// From here the wrapper owns the local reference, so it is not deleted in finally.
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.TlsStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps each argument wrapper reachable until the Java call has finished. Without
				// this, the collector could finalize a wrapper and drop its Java reference while
				// its raw handle still sat in __args.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='TlsStatus']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("equals", "(Ljava/lang/Object;)Z", "")]
		public sealed override unsafe bool Equals (global::Java.Lang.Object? p0)
		{
			// Forwards to Java equals(Object), so two TlsStatus wrappers are equal when the Java
			// objects agree, not when they are the same managed instance.
			const string __id = "equals.(Ljava/lang/Object;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument goes to Java as a JNI null; under the general Java equals
				// contract, that comparison returns false.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// Non-virtual call into this Java class's own equals, with this as receiver and p0
				// as the single argument.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Same reason as in Build: p0's handle must stay valid until Java returns.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='TlsStatus']/method[@name='hashCode' and count(parameter)=0]"
		[Register ("hashCode", "()I", "")]
		public sealed override unsafe int GetHashCode ()
		{
			// Forwards to Java hashCode, so managed hashing follows the same Java class as Equals.
			// A TlsStatus used as a dictionary or set key depends on the two staying paired.
			const string __id = "hashCode.()I";
			try {
				// Non-virtual Int32 call; the int comes back as is, with no reference to manage.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='TlsStatus']/method[@name='toString' and count(parameter)=0]"
		[Register ("toString", "()Ljava/lang/String;", "")]
		public sealed override unsafe string ToString ()
		{
			const string __id = "toString.()Ljava/lang/String;";
			try {
				// Calls the Java toString non-virtually on this object.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString turns the Java string into a .NET string and, with TransferLocalRef,
				// releases the local reference. The ! only silences the nullable warning; a null
				// from Java would still be returned as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='TlsStatus.AlertDescription']"
		[global::Android.Runtime.Register ("com/tallatra/kaas/security/core/TlsStatus$AlertDescription", DoNotGenerateAcw=true)]
		public sealed class AlertDescription : global::Java.Lang.Enum {
			/// <summary>
			/// The new modifier hides the class_ref inherited from Java.Lang.Enum, so inside this
			/// nested class the name refers to the AlertDescription class handle, not the Enum one.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Separate table for the nested Java enum. The $ is the JNI spelling of a nested
			/// class, and this table knows nothing of the members of TlsStatus.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/tallatra/kaas/security/core/TlsStatus$AlertDescription", typeof (global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Routes inherited Java.Lang.Enum calls through this enum's table.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Same boundary pair as in TlsStatus, here naming the AlertDescription Java class
				// and managed type.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Constants are only created from Java references: code outside this assembly gets
			/// them through the static properties, ValueOf or Values.
			/// </summary>
			internal AlertDescription (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='TlsStatus.AlertDescription']/method[@name='toString' and count(parameter)=0]"
			[Register ("toString", "()Ljava/lang/String;", "")]
			public sealed override unsafe string ToString ()
			{
				// The Java enum declares its own toString, so this text need not equal the
				// constant name that ValueOf(string) expects; do not feed it back into that
				// lookup.
				const string __id = "toString.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			/// <summary>
			/// These 25 properties mirror Java constants in alphabetical order of their names. That
			/// order says nothing about the Java ordinal, the position in Values, or the int that
			/// Value returns.
			/// </summary>
			[global::Android.Runtime.Register ("ACCESS_DENIED")]
			public static global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription? AccessDenied {
				get {
					// The key is the static field name followed by its JNI type, the L...; form of
					// the nested enum class.
					const string __id = "ACCESS_DENIED.Lcom/tallatra/kaas/security/core/TlsStatus$AlertDescription;";
					// Each read asks JNI for the static field again and nothing is cached in this
					// class, so code that tests many constants in a loop repeats the lookup every
					// time.
					var __rm = _members.StaticFields.GetObjectValue (__id);
					// Resolving the field makes Java initialize the enum class first if needed.
					// The nullable type covers a JNI null, which GetObject turns into null.
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("BAD_CERTIFICATE")]
			public static global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription? BadCertificate {
				get {
					const string __id = "BAD_CERTIFICATE.Lcom/tallatra/kaas/security/core/TlsStatus$AlertDescription;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("BAD_RECORD_MAC")]
			public static global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription? BadRecordMac {
				get {
					const string __id = "BAD_RECORD_MAC.Lcom/tallatra/kaas/security/core/TlsStatus$AlertDescription;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("CERTIFICATE_EXPIRED")]
			public static global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription? CertificateExpired {
				get {
					const string __id = "CERTIFICATE_EXPIRED.Lcom/tallatra/kaas/security/core/TlsStatus$AlertDescription;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("CERTIFICATE_REVOKED")]
			public static global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription? CertificateRevoked {
				get {
					const string __id = "CERTIFICATE_REVOKED.Lcom/tallatra/kaas/security/core/TlsStatus$AlertDescription;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("CERTIFICATE_UNKNOWN")]
			public static global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription? CertificateUnknown {
				get {
					const string __id = "CERTIFICATE_UNKNOWN.Lcom/tallatra/kaas/security/core/TlsStatus$AlertDescription;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("CLOSE_NOTIFY")]
			public static global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription? CloseNotify {
				get {
					const string __id = "CLOSE_NOTIFY.Lcom/tallatra/kaas/security/core/TlsStatus$AlertDescription;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("DECODE_ERROR")]
			public static global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription? DecodeError {
				get {
					const string __id = "DECODE_ERROR.Lcom/tallatra/kaas/security/core/TlsStatus$AlertDescription;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("DECOMPRESSION_FAILURE")]
			public static global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription? DecompressionFailure {
				get {
					const string __id = "DECOMPRESSION_FAILURE.Lcom/tallatra/kaas/security/core/TlsStatus$AlertDescription;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("DECRYPTION_FAILED")]
			public static global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription? DecryptionFailed {
				get {
					const string __id = "DECRYPTION_FAILED.Lcom/tallatra/kaas/security/core/TlsStatus$AlertDescription;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("DECRYPT_ERROR")]
			public static global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription? DecryptError {
				get {
					const string __id = "DECRYPT_ERROR.Lcom/tallatra/kaas/security/core/TlsStatus$AlertDescription;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("EXPORT_RESTRICTION")]
			public static global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription? ExportRestriction {
				get {
					const string __id = "EXPORT_RESTRICTION.Lcom/tallatra/kaas/security/core/TlsStatus$AlertDescription;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("HANDSHAKE_FAILURE")]
			public static global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription? HandshakeFailure {
				get {
					const string __id = "HANDSHAKE_FAILURE.Lcom/tallatra/kaas/security/core/TlsStatus$AlertDescription;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ILLEGAL_PARAMETER")]
			public static global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription? IllegalParameter {
				get {
					const string __id = "ILLEGAL_PARAMETER.Lcom/tallatra/kaas/security/core/TlsStatus$AlertDescription;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("INSUFFICIENT_SECURITY")]
			public static global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription? InsufficientSecurity {
				get {
					const string __id = "INSUFFICIENT_SECURITY.Lcom/tallatra/kaas/security/core/TlsStatus$AlertDescription;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("INTERNAL_ERROR")]
			public static global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription? InternalError {
				get {
					const string __id = "INTERNAL_ERROR.Lcom/tallatra/kaas/security/core/TlsStatus$AlertDescription;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("NO_CERTIFICATE")]
			public static global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription? NoCertificate {
				get {
					const string __id = "NO_CERTIFICATE.Lcom/tallatra/kaas/security/core/TlsStatus$AlertDescription;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// NoDescription is a real constant, distinct from a null reference. The managed Build
			/// lets either one through, so code testing for an absent description may have to check
			/// both.
			/// </summary>
			[global::Android.Runtime.Register ("NO_DESCRIPTION")]
			public static global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription? NoDescription {
				get {
					const string __id = "NO_DESCRIPTION.Lcom/tallatra/kaas/security/core/TlsStatus$AlertDescription;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("NO_RENEGOTIATION")]
			public static global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription? NoRenegotiation {
				get {
					const string __id = "NO_RENEGOTIATION.Lcom/tallatra/kaas/security/core/TlsStatus$AlertDescription;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("PROTOCOL_VERSION")]
			public static global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription? ProtocolVersion {
				get {
					const string __id = "PROTOCOL_VERSION.Lcom/tallatra/kaas/security/core/TlsStatus$AlertDescription;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("RECORD_OVERFLOW")]
			public static global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription? RecordOverflow {
				get {
					const string __id = "RECORD_OVERFLOW.Lcom/tallatra/kaas/security/core/TlsStatus$AlertDescription;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("UNEXPECTED_MESSAGE")]
			public static global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription? UnexpectedMessage {
				get {
					const string __id = "UNEXPECTED_MESSAGE.Lcom/tallatra/kaas/security/core/TlsStatus$AlertDescription;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("UNKNOWN_CA")]
			public static global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription? UnknownCa {
				get {
					const string __id = "UNKNOWN_CA.Lcom/tallatra/kaas/security/core/TlsStatus$AlertDescription;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("UNSUPPORTED_CERTIFICATE")]
			public static global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription? UnsupportedCertificate {
				get {
					const string __id = "UNSUPPORTED_CERTIFICATE.Lcom/tallatra/kaas/security/core/TlsStatus$AlertDescription;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("USER_CANCELLED")]
			public static global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription? UserCancelled {
				get {
					const string __id = "USER_CANCELLED.Lcom/tallatra/kaas/security/core/TlsStatus$AlertDescription;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='TlsStatus.AlertDescription']/method[@name='value' and count(parameter)=0]"
			[Register ("value", "()I", "")]
			public unsafe int Value ()
			{
				// Returns the int that the Java value() method gives this constant. The number is
				// set by the Java class and need not match its ordinal or its index in Values.
				const string __id = "value.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='TlsStatus.AlertDescription']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("valueOf", "(I)Lcom/tallatra/kaas/security/core/TlsStatus$AlertDescription;", "")]
			public static unsafe global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription? ValueOf (int p0)
			{
				// Lookup in the other direction, from an int to a constant, done by the Java
				// static valueOf(int).
				const string __id = "valueOf.(I)Lcom/tallatra/kaas/security/core/TlsStatus$AlertDescription;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// An int crosses JNI by value, so there is no reference to release and the
					// finally is empty.
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// The result is nullable: a JNI null from Java comes back as null, and a Java
					// exception thrown there reaches the caller as a managed exception.
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='TlsStatus.AlertDescription']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/tallatra/kaas/security/core/TlsStatus$AlertDescription;", "")]
			public static unsafe global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription? ValueOf (string? p0)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/tallatra/kaas/security/core/TlsStatus$AlertDescription;";
				// The Java string is created before the try so that the finally can always release
				// it, including when the Java call throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// On a Java enum, valueOf(String) is the language-supplied lookup by constant
					// name. A name that matches no constant makes Java throw
					// IllegalArgumentException, which surfaces here as a managed exception.
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the argument's local reference. JNI local reference slots are
					// limited per frame, so skipping this on a long-lived thread would let them
					// pile up.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='TlsStatus.AlertDescription']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/tallatra/kaas/security/core/TlsStatus$AlertDescription;", "")]
			public static unsafe global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription?[]? Values ()
			{
				// Java values() returns a new Java array of all constants, in declaration order,
				// on each call.
				const string __id = "values.()[Lcom/tallatra/kaas/security/core/TlsStatus$AlertDescription;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetArray builds a managed array of wrappers from the Java array and takes
					// over its local reference. The cast is needed because GetArray returns a
					// plain Array.
					return (global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertDescription));
				} finally {
				}
			}

		}


		// Metadata.xml XPath class reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='TlsStatus.AlertLevel']"
		[global::Android.Runtime.Register ("com/tallatra/kaas/security/core/TlsStatus$AlertLevel", DoNotGenerateAcw=true)]
		public sealed class AlertLevel : global::Java.Lang.Enum {
			/// <summary>
			/// Hides the Enum class_ref for the same reason as in AlertDescription.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Table for the nested AlertLevel Java enum, independent of the tables of the other
			/// two enums.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/tallatra/kaas/security/core/TlsStatus$AlertLevel", typeof (global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertLevel));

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
			/// As with the other enums, instances only come from Java references handed over by the
			/// binding.
			/// </summary>
			internal AlertLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='TlsStatus.AlertLevel']/method[@name='toString' and count(parameter)=0]"
			[Register ("toString", "()Ljava/lang/String;", "")]
			public sealed override unsafe string ToString ()
			{
				// Declared on the Java enum, so the text may differ from the constant name.
				const string __id = "toString.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			/// <summary>
			/// Three level constants, again in alphabetical order, which implies nothing about
			/// severity or about the number Value returns.
			/// </summary>
			[global::Android.Runtime.Register ("FATAL")]
			public static global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertLevel? Fatal {
				get {
					const string __id = "FATAL.Lcom/tallatra/kaas/security/core/TlsStatus$AlertLevel;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// NoLevel is a constant of its own, not a null; as with NoDescription, a null passed
			/// to Build is a different case.
			/// </summary>
			[global::Android.Runtime.Register ("NO_LEVEL")]
			public static global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertLevel? NoLevel {
				get {
					const string __id = "NO_LEVEL.Lcom/tallatra/kaas/security/core/TlsStatus$AlertLevel;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("WARNING")]
			public static global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertLevel? Warning {
				get {
					const string __id = "WARNING.Lcom/tallatra/kaas/security/core/TlsStatus$AlertLevel;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='TlsStatus.AlertLevel']/method[@name='value' and count(parameter)=0]"
			[Register ("value", "()I", "")]
			public unsafe int Value ()
			{
				// The int comes from Java value(); it is not computed from the constant's
				// position.
				const string __id = "value.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='TlsStatus.AlertLevel']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("valueOf", "(I)Lcom/tallatra/kaas/security/core/TlsStatus$AlertLevel;", "")]
			public static unsafe global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertLevel? ValueOf (int p0)
			{
				// Maps an int back to an AlertLevel through the Java static valueOf(int); a JNI
				// null result becomes null.
				const string __id = "valueOf.(I)Lcom/tallatra/kaas/security/core/TlsStatus$AlertLevel;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='TlsStatus.AlertLevel']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/tallatra/kaas/security/core/TlsStatus$AlertLevel;", "")]
			public static unsafe global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertLevel? ValueOf (string? p0)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/tallatra/kaas/security/core/TlsStatus$AlertLevel;";
				// Created before the try for the same reason as in
				// AlertDescription.ValueOf(string): the finally frees it even when Java throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Enum name lookup on the Java side; an unknown name throws there and surfaces
					// as a managed exception.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the argument string once the call is over; the returned constant is
					// owned separately by its wrapper.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='TlsStatus.AlertLevel']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/tallatra/kaas/security/core/TlsStatus$AlertLevel;", "")]
			public static unsafe global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertLevel?[]? Values ()
			{
				const string __id = "values.()[Lcom/tallatra/kaas/security/core/TlsStatus$AlertLevel;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Same conversion as AlertDescription.Values: a managed array of wrappers over
					// a fresh Java array, in declaration order.
					return (global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertLevel?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Tallatra.Kaas.Security.Core.TlsStatus.AlertLevel));
				} finally {
				}
			}

		}


		// Metadata.xml XPath class reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='TlsStatus.SessionStatus']"
		[global::Android.Runtime.Register ("com/tallatra/kaas/security/core/TlsStatus$SessionStatus", DoNotGenerateAcw=true)]
		public sealed class SessionStatus : global::Java.Lang.Enum {
			/// <summary>
			/// Hides the inherited Enum class_ref so that this nested class resolves to its own
			/// Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Own table for the nested SessionStatus enum; its keys only resolve against that Java
			/// class.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/tallatra/kaas/security/core/TlsStatus$SessionStatus", typeof (global::Com.Tallatra.Kaas.Security.Core.TlsStatus.SessionStatus));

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
			/// Instances come from Java references, reached through the static properties, ValueOf
			/// or Values.
			/// </summary>
			internal SessionStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='TlsStatus.SessionStatus']/method[@name='toString' and count(parameter)=0]"
			[Register ("toString", "()Ljava/lang/String;", "")]
			public sealed override unsafe string ToString ()
			{
				// Java-side toString of the enum; its text need not be a name that ValueOf(string)
				// accepts.
				const string __id = "toString.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			/// <summary>
			/// Three session states in alphabetical order. Their order here does not describe a
			/// lifecycle or the ints that Value returns.
			/// </summary>
			[global::Android.Runtime.Register ("CLOSED")]
			public static global::Com.Tallatra.Kaas.Security.Core.TlsStatus.SessionStatus? Closed {
				get {
					const string __id = "CLOSED.Lcom/tallatra/kaas/security/core/TlsStatus$SessionStatus;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.TlsStatus.SessionStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same per-read JNI field access as every constant getter; nothing is stored between
			/// reads.
			/// </summary>
			[global::Android.Runtime.Register ("HANDSHAKE_ON_GOING")]
			public static global::Com.Tallatra.Kaas.Security.Core.TlsStatus.SessionStatus? HandshakeOnGoing {
				get {
					const string __id = "HANDSHAKE_ON_GOING.Lcom/tallatra/kaas/security/core/TlsStatus$SessionStatus;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.TlsStatus.SessionStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("OPEN")]
			public static global::Com.Tallatra.Kaas.Security.Core.TlsStatus.SessionStatus? Open {
				get {
					const string __id = "OPEN.Lcom/tallatra/kaas/security/core/TlsStatus$SessionStatus;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.TlsStatus.SessionStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='TlsStatus.SessionStatus']/method[@name='value' and count(parameter)=0]"
			[Register ("value", "()I", "")]
			public unsafe int Value ()
			{
				// Reads the int that Java value() assigns to this state; ValueOf(int) looks a
				// state up from such a number.
				const string __id = "value.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='TlsStatus.SessionStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("valueOf", "(I)Lcom/tallatra/kaas/security/core/TlsStatus$SessionStatus;", "")]
			public static unsafe global::Com.Tallatra.Kaas.Security.Core.TlsStatus.SessionStatus? ValueOf (int p0)
			{
				// The int argument needs no release, so the finally is empty.
				const string __id = "valueOf.(I)Lcom/tallatra/kaas/security/core/TlsStatus$SessionStatus;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// Nullable result: a JNI null from Java becomes null.
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.TlsStatus.SessionStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='TlsStatus.SessionStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/tallatra/kaas/security/core/TlsStatus$SessionStatus;", "")]
			public static unsafe global::Com.Tallatra.Kaas.Security.Core.TlsStatus.SessionStatus? ValueOf (string? p0)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/tallatra/kaas/security/core/TlsStatus$SessionStatus;";
				// The Java string for the name is made before the try so that the finally releases
				// it on every exit.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.TlsStatus.SessionStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the local reference to the name string, which keeps repeated lookups
					// from filling the local reference table.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='TlsStatus.SessionStatus']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/tallatra/kaas/security/core/TlsStatus$SessionStatus;", "")]
			public static unsafe global::Com.Tallatra.Kaas.Security.Core.TlsStatus.SessionStatus?[]? Values ()
			{
				// Java values() gives a new array on each call, so calling Values repeatedly
				// repeats both the JNI call and the array conversion.
				const string __id = "values.()[Lcom/tallatra/kaas/security/core/TlsStatus$SessionStatus;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetArray takes over the Java array's local reference and returns a plain
					// Array, which the cast narrows to SessionStatus?[]?.
					return (global::Com.Tallatra.Kaas.Security.Core.TlsStatus.SessionStatus?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Tallatra.Kaas.Security.Core.TlsStatus.SessionStatus));
				} finally {
				}
			}

		}
	}
}
