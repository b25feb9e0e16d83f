/*
 * Wraps a Java object of the Java type "com/tallatra/kaas/library/internal/b/e/async" so managed
 * code can call its reactivex and sync methods through JNI. It also supplies the reverse path,
 * where Java calls into a managed IAsync implementation. The constructor first validates the
 * handle, then pins the object's runtime class as a global reference. The two wrapper methods use
 * that reference to look up method IDs on first use and cache them per instance. The static n_
 * callbacks take the opposite route: they resolve the managed peer for a Java handle and forward
 * the call to it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Library.Internal.B.E {

	[Register ("com/tallatra/kaas/library/internal/b/e/async", DoNotGenerateAcw = true)]
	internal class IAsyncInvoker : global::Java.Lang.Object, IAsync {

		/// <summary>
		/// Peer table keyed on the Java class name; java_class_ref comes from it and is what
		/// Validate checks instances against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/library/internal/b/e/async", typeof (IAsyncInvoker));

		/// <summary>
		/// Global reference to the wrapped object's actual class, set in the constructor and
		/// released in Dispose; method IDs are resolved against it rather than against the declared
		/// Java type.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Created once by GetReactivexHandler and kept in a static so the native-callable delegate
		/// stays reachable for as long as Java may call it.
		/// </summary>
		static Delegate cb_reactivex;

		/// <summary>
		/// Zero until the first Reactivex call, after which the looked-up method ID is reused for
		/// this instance.
		/// </summary>
		IntPtr id_reactivex;

		static Delegate cb_sync_Lcom_tallatra_kaas_library_KAAS_;

		IntPtr id_sync_Lcom_tallatra_kaas_library_KAAS_;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IAsync GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAsync> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the base-constructor argument, so a handle of the wrong Java type throws
			// InvalidCastException before any peer state is set up.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.tallatra.kaas.library.internal.b.e.async'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The guard and the zeroing make a second Dispose harmless instead of deleting the
			// same global reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAsyncInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only in the current JNI
			// frame; it is promoted to a global reference and the local one is deleted straight
			// away.
			IntPtr localClass = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (localClass);
			JNIEnv.DeleteLocalRef (localClass);
		}

		static Delegate GetReactivexHandler ()
		{
			if (cb_reactivex == null)
				cb_reactivex = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_Reactivex));
			return cb_reactivex;
		}

		/// <summary>
		/// Entry point when Java invokes reactivex on a managed implementation; DoNotTransfer
		/// leaves ownership of the Java handle with the caller.
		/// </summary>
		static bool n_Reactivex (IntPtr jnienv, IntPtr native__this)
		{
			IAsync target = global::Java.Lang.Object.GetObject<IAsync> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return target.Reactivex ();
		}

		public bool Reactivex ()
		{
			// "()Z" is the JNI signature for no arguments returning boolean; the lookup happens
			// only once per instance.
			if (id_reactivex == IntPtr.Zero)
				id_reactivex = JNIEnv.GetMethodID (class_ref, "reactivex", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_reactivex);
		}

		static Delegate GetSync_Lcom_tallatra_kaas_library_KAAS_Handler ()
		{
			if (cb_sync_Lcom_tallatra_kaas_library_KAAS_ == null)
				cb_sync_Lcom_tallatra_kaas_library_KAAS_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_Sync_Lcom_tallatra_kaas_library_KAAS_));
			return cb_sync_Lcom_tallatra_kaas_library_KAAS_;
		}

		static void n_Sync_Lcom_tallatra_kaas_library_KAAS_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAsync target = global::Java.Lang.Object.GetObject<IAsync> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The KAAS argument is wrapped without taking ownership, matching how the target
			// handle is treated.
			KAAS kaas = global::Java.Lang.Object.GetObject<KAAS> (native_p0, JniHandleOwnership.DoNotTransfer);
			target.Sync (kaas);
		}

		public unsafe void Sync (KAAS p0)
		{
			if (id_sync_Lcom_tallatra_kaas_library_KAAS_ == IntPtr.Zero)
				id_sync_Lcom_tallatra_kaas_library_KAAS_ = JNIEnv.GetMethodID (class_ref, "sync", "(Lcom/tallatra/kaas/library/KAAS;)V");
			// A single JValue slot on the stack holds the one argument; a null p0 is passed to
			// Java as a null reference (IntPtr.Zero).
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_sync_Lcom_tallatra_kaas_library_KAAS_, args);
		}
	}
}
