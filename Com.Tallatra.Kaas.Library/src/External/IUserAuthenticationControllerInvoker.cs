/*
 * Wraps a Java object that implements the UserAuthenticationController interface so managed code
 * can call its three request methods, each of which returns a ReactiveX Single or Flowable. The
 * constructor first checks that the handle is an instance of the interface. It then keeps a global
 * reference to the object's concrete Java class, and each method ID is looked up against that
 * class on first use and cached on the instance. Calls can also go the other way: Java reaches a
 * managed implementation through the n_ callbacks, whose delegates the Get…Handler methods create
 * once. Dispose releases the global class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Library.External {
	[global::Android.Runtime.Register ("com/tallatra/kaas/library/external/UserAuthenticationController", DoNotGenerateAcw=true)]
	internal partial class IUserAuthenticationControllerInvoker : global::Java.Lang.Object, global::Com.Tallatra.Kaas.Library.External.IUserAuthenticationController {
		/// <summary>
		/// Class reference of the interface itself, taken from _members. Validate uses it for the
		/// type check. It differs from class_ref, which is the concrete class of the wrapped
		/// object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the concrete class held in class_ref rather than the interface class, so this
		/// value is zero once Dispose has run.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this instance. It is created in the constructor, deleted in
		/// Dispose, and used for every method ID lookup.
		/// </summary>
		IntPtr class_ref;

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.tallatra.kaas.library.external']/interface[@name='UserAuthenticationController']"
		[global::Android.Runtime.Register ("requestCancelAuthentication", "()Lio/reactivex/Single;", "GetRequestCancelAuthenticationHandler")]
		public global::ReactiveX.Single RequestCancelAuthentication ()
		{
			// Zero means the ID has not been looked up yet. The ID is resolved against this
			// object's concrete class and cached per instance, so later calls skip the lookup.
			if (id_requestCancelAuthentication == IntPtr.Zero)
				id_requestCancelAuthentication = JNIEnv.GetMethodID (class_ref, "requestCancelAuthentication", "()Lio/reactivex/Single;");
			// CallObjectMethod returns a local reference. TransferLocalRef hands it to the
			// returned wrapper, so the caller must not delete it again.
			return global::Java.Lang.Object.GetObject<global::ReactiveX.Single> (JNIEnv.CallObjectMethod  (Handle, id_requestCancelAuthentication), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Shared by all instances. It is built on first request so that only one delegate exists
		/// for this callback.
		/// </summary>
		static Delegate cb_requestCancelAuthentication;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of RequestCancelAuthentication as the provider of the
		/// entry point Java uses to call a managed implementation.
		/// </summary>
		static Delegate GetRequestCancelAuthenticationHandler ()
		{
			if (cb_requestCancelAuthentication == null)
				cb_requestCancelAuthentication = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_RequestCancelAuthentication);
			return cb_requestCancelAuthentication;
		}

		/// <summary>
		/// Entry point for calls from Java. The peer is resolved with DoNotTransfer because the
		/// reference belongs to the Java caller. The managed result is returned as a new local
		/// reference.
		/// </summary>
		static IntPtr n_RequestCancelAuthentication (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tallatra.Kaas.Library.External.IUserAuthenticationController __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.IUserAuthenticationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RequestCancelAuthentication ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache, unlike the static cb_ delegate fields, because the ID depends on the
		/// concrete class held in class_ref.
		/// </summary>
		IntPtr id_requestCancelAuthentication;

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.tallatra.kaas.library.external']/interface[@name='UserAuthenticationController']"
		[global::Android.Runtime.Register ("requestSecureLockScreen", "()Lio/reactivex/Flowable;", "GetRequestSecureLockScreenHandler")]
		public global::ReactiveX.Flowable RequestSecureLockScreen ()
		{
			// Same lazy lookup as for requestCancelAuthentication. It is done once per instance
			// against the concrete class.
			if (id_requestSecureLockScreen == IntPtr.Zero)
				id_requestSecureLockScreen = JNIEnv.GetMethodID (class_ref, "requestSecureLockScreen", "()Lio/reactivex/Flowable;");
			return global::Java.Lang.Object.GetObject<global::ReactiveX.Flowable> (JNIEnv.CallObjectMethod  (Handle, id_requestSecureLockScreen), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_requestSecureLockScreen;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_RequestSecureLockScreen on first call and returns the same
		/// one afterwards.
		/// </summary>
		static Delegate GetRequestSecureLockScreenHandler ()
		{
			if (cb_requestSecureLockScreen == null)
				cb_requestSecureLockScreen = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_RequestSecureLockScreen);
			return cb_requestSecureLockScreen;
		}

		/// <summary>
		/// Resolves the managed implementation without taking ownership of the Java reference, then
		/// returns its Flowable as a local handle.
		/// </summary>
		static IntPtr n_RequestSecureLockScreen (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tallatra.Kaas.Library.External.IUserAuthenticationController __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.IUserAuthenticationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RequestSecureLockScreen ());
		}
#pragma warning restore 0169

		IntPtr id_requestSecureLockScreen;

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.tallatra.kaas.library.external']/interface[@name='UserAuthenticationController']"
		[global::Android.Runtime.Register ("requestUserAuthentication", "()Lio/reactivex/Flowable;", "GetRequestUserAuthenticationHandler")]
		public global::ReactiveX.Flowable RequestUserAuthentication ()
		{
			// Looked up lazily and cached per instance, in the same way as the other two methods.
			if (id_requestUserAuthentication == IntPtr.Zero)
				id_requestUserAuthentication = JNIEnv.GetMethodID (class_ref, "requestUserAuthentication", "()Lio/reactivex/Flowable;");
			return global::Java.Lang.Object.GetObject<global::ReactiveX.Flowable> (JNIEnv.CallObjectMethod  (Handle, id_requestUserAuthentication), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_requestUserAuthentication;
#pragma warning disable 0169
		static Delegate GetRequestUserAuthenticationHandler ()
		{
			if (cb_requestUserAuthentication == null)
				cb_requestUserAuthentication = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_RequestUserAuthentication);
			return cb_requestUserAuthentication;
		}

		/// <summary>
		/// Bridges a Java call to the managed RequestUserAuthentication and converts the returned
		/// Flowable to a local JNI handle.
		/// </summary>
		static IntPtr n_RequestUserAuthentication (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tallatra.Kaas.Library.External.IUserAuthenticationController __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.IUserAuthenticationController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RequestUserAuthentication ());
		}
#pragma warning restore 0169

		IntPtr id_requestUserAuthentication;

		/// <summary>
		/// Hides the base GetObject so that callers get the result typed as the interface, passing
		/// the ownership mode through unchanged.
		/// </summary>
		public static new IUserAuthenticationController GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IUserAuthenticationController> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle of the wrong class throws
		/// InvalidCastException, naming both classes, before any wrapper state is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.tallatra.kaas.library.external.UserAuthenticationController"));
			return handle;}

		/// <summary>
		/// Deletes the global class reference only when one is held, and zeroes it so that a second
		/// Dispose skips the delete. Base disposal follows.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is only valid for the current JNI frame.
		/// It is promoted to a global reference for the lifetime of the wrapper, and the local one
		/// is released right away.
		/// </summary>
		public IUserAuthenticationControllerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr jniClass = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (jniClass);
			JNIEnv.DeleteLocalRef (jniClass);

		}

		/// <summary>
		/// Binds the JNI interface name to this invoker type. java_class_ref and ThresholdType come
		/// from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/library/external/UserAuthenticationController", typeof (IUserAuthenticationControllerInvoker));
	}
}
