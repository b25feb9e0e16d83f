/*
 * Wraps a Java request object that names a virtual key, so managed code can create one, read back
 * its key or key id, and build one through two static factories. Every Java call goes through the
 * shared _members table, which resolves each member from a name-and-signature id string. The
 * property getters call into Java. The n_ callbacks run the other way, letting Java reach a
 * managed override of those getters, and each Get...Handler method creates its callback once and
 * caches it in a static field. Local references are either deleted in finally blocks or handed to
 * the returned wrapper, and object arguments are kept alive until each Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Library.External
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='SelectVirtualKeyRequest']"
	[global::Android.Runtime.Register("com/tallatra/kaas/library/external/SelectVirtualKeyRequest", DoNotGenerateAcw=true)]
	public class SelectVirtualKeyRequest : global::Java.Lang.Object {

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='SelectVirtualKeyRequest']/constructor[@name='SelectVirtualKeyRequest' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SelectVirtualKeyRequest ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached to this wrapper, the constructor stops here so
			// that no second Java object is created.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// JNI signature of the Java constructor: no parameters and a void return.
			const global::System.String __id = "()V";

			// Java construction is split into two calls around SetHandle, so the new Java object
			// is tied to this wrapper before FinishCreateInstance completes the setup.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((global::Java.Lang.Object) this).GetType (), null);
			// TransferLocalRef passes the new local reference to this wrapper, which then owns it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
		#pragma warning restore CS0169

		#pragma warning disable CS0649
		/// <summary>
		/// Cached callback delegate for getVirtualKey. It stays null until GetGetVirtualKeyHandler
		/// first runs.
		/// </summary>
		static Delegate cb_getVirtualKey;
		#pragma warning restore CS0649

		/// <summary>
		/// The VirtualKey getter's Register attribute names this method, and the runtime calls it
		/// to get the native callback when Java's getVirtualKey must reach a managed override.
		/// </summary>
		static Delegate GetGetVirtualKeyHandler ()
		{
			// The first call wraps n_GetVirtualKey in a JNI-callable delegate, and later calls
			// return that same delegate.
			if (cb_getVirtualKey == null)
				cb_getVirtualKey = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVirtualKey));
			return cb_getVirtualKey;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed wrapper for the Java object, reads its
		/// virtual VirtualKey property and returns the result to Java as a local reference.
		/// </summary>
		static IntPtr n_GetVirtualKey (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the incoming reference belongs to the JNI caller and
			// must not be freed here.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.SelectVirtualKeyRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VirtualKey);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='SelectVirtualKeyRequest']/method[@name='getVirtualKey' and count(parameter)=0]"
		public virtual unsafe global::Com.Tallatra.Kaas.Library.External.VirtualKey? VirtualKey {
			// Ties this getter to Java getVirtualKey and names GetGetVirtualKeyHandler as the
			// source of its callback.
			[global::Android.Runtime.Register ("getVirtualKey", "()Lcom/tallatra/kaas/library/external/VirtualKey;", "GetGetVirtualKeyHandler")]
			get {
				// Lookup key in the form name.signature, which _members uses to find the Java
				// method.
				const global::System.String __id = "getVirtualKey.()Lcom/tallatra/kaas/library/external/VirtualKey;";

				// Calls getVirtualKey on this object as a virtual Java call with no arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference is owned by the resulting VirtualKey wrapper, and a
				// null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.VirtualKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		#pragma warning restore CS0169

#pragma warning disable CS0649
		/// <summary>
		/// Cached callback delegate for getVirtualKeyId. It is filled on first use by
		/// GetGetVirtualKeyIdHandler.
		/// </summary>
		static Delegate cb_getVirtualKeyId;
#pragma warning restore CS0649

		static Delegate GetGetVirtualKeyIdHandler ()
		{
			if (cb_getVirtualKeyId == null)
				cb_getVirtualKeyId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVirtualKeyId));
			return cb_getVirtualKeyId;
		}

		/// <summary>
		/// Entry point from Java for getVirtualKeyId. It reads the managed VirtualKeyId, which may
		/// be an override.
		/// </summary>
		static IntPtr n_GetVirtualKeyId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.SelectVirtualKeyRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is copied into a new Java string, and that local reference is
			// Java's return value.
			return JNIEnv.NewString (__this.VirtualKeyId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='SelectVirtualKeyRequest']/method[@name='getVirtualKeyId' and count(parameter)=0]"
		public virtual unsafe string? VirtualKeyId {
			// Ties this getter to Java getVirtualKeyId and names its callback provider.
			[global::Android.Runtime.Register ("getVirtualKeyId", "()Ljava/lang/String;", "GetGetVirtualKeyIdHandler")]
			get {
				const global::System.String __id = "getVirtualKeyId.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a managed string and releases the local
				// reference. A null Java string gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		#pragma warning restore CS0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='SelectVirtualKeyRequest']/method[@name='fromVirtualKey' and count(parameter)=1 and parameter[1][@type='com.tallatra.kaas.library.external.VirtualKey']]"
		[global::Android.Runtime.Register ("fromVirtualKey", "(Lcom/tallatra/kaas/library/external/VirtualKey;)Lcom/tallatra/kaas/library/external/SelectVirtualKeyRequest;", "")]
		public static unsafe global::Com.Tallatra.Kaas.Library.External.SelectVirtualKeyRequest? FromVirtualKey (global::Com.Tallatra.Kaas.Library.External.VirtualKey p0)
		{
			// Static factory. It passes the key object's handle to Java fromVirtualKey and wraps
			// the request that Java returns.
			const global::System.String __id = "fromVirtualKey.(Lcom/tallatra/kaas/library/external/VirtualKey;)Lcom/tallatra/kaas/library/external/SelectVirtualKeyRequest;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null key is sent to Java as a null reference instead of being dereferenced.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.SelectVirtualKeyRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until the Java call ends, so its handle stays valid while
				// Java uses it.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='SelectVirtualKeyRequest']/method[@name='fromVirtualKeyId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("fromVirtualKeyId", "(Ljava/lang/String;)Lcom/tallatra/kaas/library/external/SelectVirtualKeyRequest;", "")]
		public static unsafe global::Com.Tallatra.Kaas.Library.External.SelectVirtualKeyRequest? FromVirtualKeyId (string? p0)
		{
			// Static factory that takes the key id as a string instead of a key object.
			const global::System.String __id = "fromVirtualKeyId.(Ljava/lang/String;)Lcom/tallatra/kaas/library/external/SelectVirtualKeyRequest;";
			// Copies p0 into a temporary Java string. A null p0 becomes a null reference.
			var p0_ref = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue(p0_ref);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// A null Java result gives null. Otherwise the wrapper takes ownership of the
				// returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.SelectVirtualKeyRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the temporary Java string in finally, so the local reference is freed
				// even when the call throws.
				JNIEnv.DeleteLocalRef (p0_ref);
			}
		}

		/// <summary>
		/// Member table shared by all instances. It holds the Java class reference and resolves
		/// every method id used above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/library/external/SelectVirtualKeyRequest", typeof (SelectVirtualKeyRequest));

		/// <summary>
		/// Gives the base class the member table that its calls on this instance go through.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
		                                                          Justification = "https://github.com/dotnet/android/issues/3643")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		/// <summary>
		/// Java class handle taken from the member table and exposed to the base class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
		                                                          Justification = "https://github.com/dotnet/android/issues/3643")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type that the member table was built for.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
		                                                          Justification = "https://github.com/dotnet/android/issues/3643")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides the inherited class_ref, so code in this assembly gets this class's own Java class
		/// handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument says whether this wrapper takes
		/// ownership of javaReference.
		/// </summary>
		protected SelectVirtualKeyRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
