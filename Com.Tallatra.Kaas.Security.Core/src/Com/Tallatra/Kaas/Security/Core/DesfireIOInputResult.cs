/*
 * Makes a Java result object usable from managed code through a sealed wrapper. Each member either
 * forwards one call to Java or holds a constant. One JniPeerMembers table, keyed by the Java class
 * name, resolves every call from a "name.signature" id, so all the work happens in Java and the
 * wrapper keeps nothing but its Java reference. Managed code gets instances from Build, or when
 * the runtime wraps an existing reference through the internal constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Security.Core {
	[global::Android.Runtime.Register ("com/tallatra/kaas/security/core/DesfireIOInputResult", DoNotGenerateAcw=true)]
	public sealed partial class DesfireIOInputResult : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='DesfireIOInputResult']"
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/security/core/DesfireIOInputResult", typeof (DesfireIOInputResult));

		/// <summary>
		/// Handle of the Java class behind this wrapper. The new modifier hides the base class's
		/// class_ref, so lookups through this type resolve this Java class and not
		/// java.lang.Object.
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
		/// The runtime uses this constructor to wrap a reference it already holds. transfer decides
		/// whether the wrapper takes over that reference or makes its own, so passing the wrong
		/// mode can release the reference twice or leak it.
		/// </summary>
		internal DesfireIOInputResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='DesfireIOInputResult']/method[@name='isSuccessful'][not(@deprecated or @internal or contains(@visibility, 'private') or contains(@visibility, 'protected'))]"
		public unsafe bool IsSuccessful {
			[Register ("isSuccessful", "()Z", "")]
			get {
				// The id is the method name plus its JNI signature. ()Z means no arguments and a
				// boolean result, and it must match the Java method exactly or the lookup fails
				// when the call is made.
				const string __id = "isSuccessful.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='DesfireIOInputResult']/method[@name='getResult'][not(@deprecated or @internal or contains(@visibility, 'private') or contains(@visibility, 'protected'))]"
		public unsafe int Result {
			[Register ("getResult", "()I", "")]
			get {
				const string __id = "getResult.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// These are C# const values, so every assembly that uses them compiles the numbers in. If
		/// the Java constants change, callers keep the old values until they are rebuilt.
		/// </summary>
		[global::Android.Runtime.Register ("BUFFER_ERROR")]
		public const int BufferError = (int) -1;

		[global::Android.Runtime.Register ("OK")]
		public const int Ok = (int) 0;

		[global::Android.Runtime.Register ("UNKNOWN_ERROR")]
		public const int UnknownError = (int) -3;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='DesfireIOInputResult']/method[@name='build' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("build", "(I)Lcom/tallatra/kaas/security/core/DesfireIOInputResult;", "")]
		public static unsafe global::Com.Tallatra.Kaas.Security.Core.DesfireIOInputResult? Build (int p0)
		{
			const string __id = "build.(I)Lcom/tallatra/kaas/security/core/DesfireIOInputResult;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// TransferLocalRef gives the local reference returned by build to GetObject, which
			// releases it once the wrapper exists. The nullable return type allows for build
			// returning null.
			return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.DesfireIOInputResult> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='DesfireIOInputResult']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("equals", "(Ljava/lang/Object;)Z", "")]
		public sealed override unsafe bool Equals (global::Java.Lang.Object? p0)
		{
			const string __id = "equals.(Ljava/lang/Object;)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null argument is sent as a zero handle, which Java reads as null, so
				// Equals(null) still reaches Java's equals.
				__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps p0's wrapper reachable until the JNI call ends. Without this, the
				// collector could finalize p0 and release the Java object whose raw handle already
				// sits in __args.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='DesfireIOInputResult']/method[@name='hashCode' and count(parameter)=0]"
		[Register ("hashCode", "()I", "")]
		public sealed override unsafe int GetHashCode ()
		{
			const string __id = "hashCode.()I";
			// Java's hashCode does the hashing, the same side that decides Equals, so wrappers
			// that Java considers equal also hash alike in managed collections.
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='DesfireIOInputResult']/method[@name='toString' and count(parameter)=0]"
		[Register ("toString", "()Ljava/lang/String;", "")]
		public sealed override unsafe string? ToString ()
		{
			const string __id = "toString.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// GetString turns the returned java.lang.String into a managed string and, under
			// TransferLocalRef, releases the local reference.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
