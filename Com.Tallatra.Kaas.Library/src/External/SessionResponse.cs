/*
 * Wraps a Java session response that carries a token string. It has no public constructor and is
 * created through the static With factory. With copies the string into a temporary Java string,
 * calls Java with, wraps the object that comes back, and deletes the temporary reference in every
 * case. Reading Token calls Java getToken. n_GetToken lets Java call a managed override of Token
 * through a callback that GetGetTokenHandler caches.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Library.External
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='SessionResponse']"
	[global::Android.Runtime.Register("com/tallatra/kaas/library/external/SessionResponse", DoNotGenerateAcw=true)]
	public class SessionResponse : global::Java.Lang.Object {
		#pragma warning disable CS0649
		/// <summary>
		/// Starts as null and is filled by GetGetTokenHandler on the first request.
		/// </summary>
		static Delegate cb_getToken;
		#pragma warning restore CS0649

		/// <summary>
		/// Returns the cached delegate that wraps n_GetToken, creating it only on the first call.
		/// </summary>
		static Delegate GetGetTokenHandler ()
		{
			if (cb_getToken == null)
				cb_getToken = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetToken));
			return cb_getToken;
		}

		/// <summary>
		/// Bridge from Java to managed code for getToken. It resolves the wrapper, reads the
		/// virtual Token property and returns the value to Java as a fresh Java string.
		/// </summary>
		static IntPtr n_GetToken (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the caller's reference to the caller.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.SessionResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Token);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='SessionResponse']/method[@name='getToken' and count(parameter)=0]"
		public virtual unsafe string? Token {
			[global::Android.Runtime.Register ("getToken", "()Ljava/lang/String;", "GetGetTokenHandler")]
			get {
				const global::System.String __id = "getToken.()Ljava/lang/String;";

				// Virtual Java call to getToken with no arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java string into a managed string and frees the local reference. A
				// null result gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		#pragma warning restore CS0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='SessionResponse']/method[@name='with' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("with", "(Ljava/lang/String;)Lcom/tallatra/kaas/library/external/SessionResponse;", "")]
		public static unsafe global::Com.Tallatra.Kaas.Library.External.SessionResponse? With (string? p0)
		{
			// Static factory. Java receives the string and returns a response object, which is
			// wrapped here.
			const global::System.String __id = "with.(Ljava/lang/String;)Lcom/tallatra/kaas/library/external/SessionResponse;";
			// Temporary Java copy of p0. A null p0 is passed as a null reference.
			var p0_ref = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue(p0_ref);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// A null Java result gives null. Otherwise the wrapper takes ownership of the
				// returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.SessionResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the temporary Java string even if the call throws.
				JNIEnv.DeleteLocalRef (p0_ref);
			}
		}

		/// <summary>
		/// Member table that binds this wrapper to its Java class and resolves getToken and with.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/library/external/SessionResponse", typeof (SessionResponse));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
		                                                          Justification = "https://github.com/dotnet/android/issues/3643")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
		                                                          Justification = "https://github.com/dotnet/android/issues/3643")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
		                                                          Justification = "https://github.com/dotnet/android/issues/3643")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides the inherited class_ref with this class's own Java class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an existing Java reference. This is the only constructor, so instances arrive
		/// through With or from Java.
		/// </summary>
		protected SessionResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
