/*
 * Wraps a Java session request that is built from a single string and exposes a token string back
 * through Token. The constructor copies the managed string into a temporary Java string, creates
 * the Java object through the shared _members table, and deletes the temporary reference
 * afterwards whether or not construction succeeds. Reading Token calls Java getToken. The
 * n_GetToken callback serves the reverse direction: it lets Java reach a managed override of
 * Token, and GetGetTokenHandler creates it once.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Library.External
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='SessionRequest']"
	[global::Android.Runtime.Register("com/tallatra/kaas/library/external/SessionRequest", DoNotGenerateAcw=true)]
	public class SessionRequest : global::Java.Lang.Object {

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='SessionRequest']/constructor[@name='SessionRequest' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe SessionRequest (string? p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java peer is already attached, so a second Java object is never
			// built.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// Constructor signature: one String parameter and a void return.
			const global::System.String __id = "(Ljava/lang/String;)V";
			// Copies p0 into a new Java string. A null p0 stays a null reference.
			var p0_ref = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0_ref);
				// Creates the Java object with p0 as its constructor argument and binds it to this
				// wrapper before FinishCreateInstance runs.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((global::Java.Lang.Object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Frees the temporary Java string whether construction succeeds or throws.
				JNIEnv.DeleteLocalRef (p0_ref);
			}
		}
		#pragma warning restore CS0169

		#pragma warning disable CS0649
		/// <summary>
		/// Cached callback delegate for getToken. It stays null until first requested.
		/// </summary>
		static Delegate cb_getToken;
		#pragma warning restore CS0649

		/// <summary>
		/// The runtime finds this method through the name in the Token getter's Register attribute.
		/// It builds the delegate on first call and reuses it afterwards.
		/// </summary>
		static Delegate GetGetTokenHandler ()
		{
			if (cb_getToken == null)
				cb_getToken = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetToken));
			return cb_getToken;
		}

		/// <summary>
		/// Called from Java. It resolves the managed wrapper without taking ownership of
		/// native__this, then returns Token as a new Java string.
		/// </summary>
		static IntPtr n_GetToken (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.SessionRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Token);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='SessionRequest']/method[@name='getToken' and count(parameter)=0]"
		public virtual unsafe string? Token {
			// Ties this getter to Java getToken and names GetGetTokenHandler for the reverse
			// callback.
			[global::Android.Runtime.Register ("getToken", "()Ljava/lang/String;", "GetGetTokenHandler")]
			get {
				const global::System.String __id = "getToken.()Ljava/lang/String;";

				// Virtual Java call to getToken on this object, with no arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the result into a managed string and releases the local reference. A null
				// result gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		#pragma warning restore CS0169

		/// <summary>
		/// Member table that binds this wrapper to its Java class and resolves the constructor and
		/// getToken.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/library/external/SessionRequest", typeof (SessionRequest));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
		                                                          Justification = "https://github.com/dotnet/android/issues/3643")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Base class reads the member table through this property for calls on this instance.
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
		/// Wraps an existing Java reference. The transfer argument decides whether this wrapper
		/// owns it.
		/// </summary>
		protected SessionRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
