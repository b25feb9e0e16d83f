/*
 * Wraps a Java request object that carries a string identifier, together with its nested Builder.
 * Callers construct a Builder with a string, call Build to get the request, and read its Id. Build
 * and Id are virtual, and each has a handler delegate, so a managed subclass can override them and
 * calls from Java are routed to the managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Library.External {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='RevokeVirtualKeyRequest']"
	[global::Android.Runtime.Register ("com/tallatra/kaas/library/external/RevokeVirtualKeyRequest", DoNotGenerateAcw=true)]
	public partial class RevokeVirtualKeyRequest : global::Java.Lang.Object {


		//		global::com.tallatra.kaas.library.external.RevokeVirtualKeyRequest
		internal static IntPtr class_ref {
			// Class handle of RevokeVirtualKeyRequest from _members, shared by the getters below.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected, so requests are not created directly from managed code. They come from
		/// Builder.Build or from a subclass wrapping an existing reference.
		/// </summary>
		protected RevokeVirtualKeyRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath ~ class ref: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='RevokeVirtualKeyRequest']/class[@name='Builder']"
		[global::Android.Runtime.Register ("com/tallatra/kaas/library/external/RevokeVirtualKeyRequest$Builder", DoNotGenerateAcw=true)]
		public partial class Builder : global::Java.Lang.Object {


			//		global::com.tallatra.kaas.library.external.RevokeVirtualKeyRequest.Builder
			internal static IntPtr class_ref {
				// Class handle of the nested Builder class. Its JNI name uses the $ separator for
				// nested classes.
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java builder reference without creating a new Java object.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='RevokeVirtualKeyRequest']/class[@name='Builder']/constructor[@name='RevokeVirtualKeyRequest.Builder' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe Builder (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero handle means a Java peer already exists for this object, so creating
				// another one would orphan it.
				if (Handle != IntPtr.Zero)
					return;

				// The finally block below deletes this local string reference whether or not
				// construction succeeds.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// One stack-allocated argument slot, matching the single String parameter in
					// the constructor signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Passes the runtime type, so a managed subclass gets a Java object of its own
					// class rather than the base builder.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", ((object) this).GetType (), __args);
					// Binds the new Java reference to this wrapper before FinishCreateInstance
					// completes construction.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='RevokeVirtualKeyRequest']/class[@name='Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/tallatra/kaas/library/external/RevokeVirtualKeyRequest;", "GetBuildHandler")]
			public virtual unsafe global::Com.Tallatra.Kaas.Library.External.RevokeVirtualKeyRequest Build ()
			{
				// Key made of the method name and its JNI signature.
				const string __id = "build.()Lcom/tallatra/kaas/library/external/RevokeVirtualKeyRequest;";

				// Virtual dispatch, so an overriding Java or managed implementation of build is
				// the one that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Ownership of the returned local reference passes to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.RevokeVirtualKeyRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Shared across all builders and created once by GetBuildHandler.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on Build as the source of the entry point Java uses
			/// to call a managed override.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Resolves the builder from Java's reference without owning it, calls the managed
			/// Build, and returns the result as a local handle.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tallatra.Kaas.Library.External.RevokeVirtualKeyRequest.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.RevokeVirtualKeyRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Binds the nested JNI class name to RevokeVirtualKeyRequest.Builder for member
			/// lookups.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/library/external/RevokeVirtualKeyRequest$Builder", typeof (RevokeVirtualKeyRequest.Builder));
		}

		/// <summary>
		/// Binds the outer JNI class name to this type, and the Id getter goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/library/external/RevokeVirtualKeyRequest", typeof (RevokeVirtualKeyRequest));

		static Delegate cb_getId;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_GetId once and returns the cached one after that.
		/// </summary>
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Called from Java. It reads the managed Id and returns it as a new Java string local
		/// reference.
		/// </summary>
		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tallatra.Kaas.Library.External.RevokeVirtualKeyRequest __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.RevokeVirtualKeyRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='RevokeVirtualKeyRequest']/method[@name='getId' and count(parameter)=0]"
		public virtual unsafe string Id {
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				// Key for getId with no arguments, returning a Java String.
				const string __id = "getId.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a managed string and releases the local
				// reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
