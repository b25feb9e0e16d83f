/*
 * Binds the internal/e/e/reactivex type and the internal/e/e/rx class. The abstract Reactivex
 * class exposes three static java.net.URI fields, re-read through JNI on every access.
 * IReactivexInvoker wraps any Java object of the reactivex type and forwards its no-argument rx
 * call, looking up the method ID on first use. It also offers n_Rx, through which Java can call a
 * managed implementation. RxClass is the sealed peer for the concrete rx class. It calls rx
 * non-virtually, and its nested InterfaceConsts reads the same three URI field names through
 * RxClass's own peer table.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Library.Internal.E.E {

	[Register ("com/tallatra/kaas/library/internal/e/e/reactivex", DoNotGenerateAcw = true)]
	public abstract class Reactivex : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/library/internal/e/e/reactivex", typeof (Reactivex));

		/// <summary>
		/// The internal parameterless constructor keeps other assemblies from deriving from
		/// Reactivex; the type is used here only for its static members.
		/// </summary>
		internal Reactivex ()
		{
		}

		[Register ("async")]
		public static global::Java.Net.URI Async {
			get {
				// Each access performs a fresh JNI static field read and wraps the resulting URI,
				// handing it the local reference.
				JniObjectReference field = _members.StaticFields.GetObjectValue ("async.Ljava/net/URI;");
				return global::Java.Lang.Object.GetObject<global::Java.Net.URI> (field.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Callable")]
		public static global::Java.Net.URI Callable {
			get {
				JniObjectReference field = _members.StaticFields.GetObjectValue ("Callable.Ljava/net/URI;");
				return global::Java.Lang.Object.GetObject<global::Java.Net.URI> (field.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The property cannot be named Reactivex inside a class of that name, so the Java field
		/// "reactivex" appears as KaasReactiveX.
		/// </summary>
		[Register ("reactivex")]
		public static global::Java.Net.URI KaasReactiveX {
			get {
				JniObjectReference field = _members.StaticFields.GetObjectValue ("reactivex.Ljava/net/URI;");
				return global::Java.Lang.Object.GetObject<global::Java.Net.URI> (field.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	[Register ("com/tallatra/kaas/library/internal/e/e/reactivex", DoNotGenerateAcw = true)]
	[Obsolete ("Use the 'Reactivex' type. This type will be removed in a future release.", true)]
	public abstract class ReactivexConsts : Reactivex {

		private ReactivexConsts ()
		{
		}
	}

	[Register ("com/tallatra/kaas/library/internal/e/e/reactivex", DoNotGenerateAcw = true)]
	internal class IReactivexInvoker : global::Java.Lang.Object, IReactivex {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/library/internal/e/e/reactivex", typeof (IReactivexInvoker));

		/// <summary>
		/// Global reference to the wrapped object's runtime class, which is needed for GetMethodID
		/// and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Static so the delegate built by GetRxHandler stays alive while Java holds a pointer to
		/// it; it is created once on first request.
		/// </summary>
		static Delegate cb_rx;

		IntPtr id_rx;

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

		public static IReactivex GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IReactivex> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Executed in the base-constructor argument, so a wrong-typed handle fails before
			// class_ref is created.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.tallatra.kaas.library.internal.e.e.reactivex'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset let Dispose run more than once without deleting the
			// global reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IReactivexInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is turned into a global one and freed immediately, so the
			// cached reference survives past this call.
			IntPtr localClass = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (localClass);
			JNIEnv.DeleteLocalRef (localClass);
		}

		static Delegate GetRxHandler ()
		{
			if (cb_rx == null)
				cb_rx = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Rx));
			return cb_rx;
		}

		static void n_Rx (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed object behind the Java handle without taking ownership and
			// forwards rx to it.
			IReactivex target = global::Java.Lang.Object.GetObject<IReactivex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			target.Rx ();
		}

		public void Rx ()
		{
			// "()V" is the JNI signature for no arguments and a void return; the ID is fetched
			// once per instance.
			if (id_rx == IntPtr.Zero)
				id_rx = JNIEnv.GetMethodID (class_ref, "rx", "()V");
			JNIEnv.CallVoidMethod (Handle, id_rx);
		}
	}

	[Register ("com/tallatra/kaas/library/internal/e/e/rx", DoNotGenerateAcw = true)]
	public sealed class RxClass : global::Java.Lang.Object, IReactivex {

		/// <summary>
		/// Peer table for internal/e/e/rx, also used by InterfaceConsts, so those field reads are
		/// resolved against the rx class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/library/internal/e/e/rx", typeof (RxClass));

		public static class InterfaceConsts {

			[Register ("async")]
			public static global::Java.Net.URI Async {
				get {
					// The field name matches Reactivex.Async, but the lookup goes through
					// RxClass's peer table, not the reactivex one.
					JniObjectReference field = _members.StaticFields.GetObjectValue ("async.Ljava/net/URI;");
					return global::Java.Lang.Object.GetObject<global::Java.Net.URI> (field.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("Callable")]
			public static global::Java.Net.URI Callable {
				get {
					JniObjectReference field = _members.StaticFields.GetObjectValue ("Callable.Ljava/net/URI;");
					return global::Java.Lang.Object.GetObject<global::Java.Net.URI> (field.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same KaasReactiveX name as on Reactivex, mapped to the Java field "reactivex".
			/// </summary>
			[Register ("reactivex")]
			public static global::Java.Net.URI KaasReactiveX {
				get {
					JniObjectReference field = _members.StaticFields.GetObjectValue ("reactivex.Ljava/net/URI;");
					return global::Java.Lang.Object.GetObject<global::Java.Net.URI> (field.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		internal static IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java rx object; this is the only constructor, so managed code cannot
		/// create new rx instances here.
		/// </summary>
		internal RxClass (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("rx", "()V", "")]
		public unsafe void Rx ()
		{
			// A non-virtual call always runs the rx class's own rx method for this object, and
			// passes no arguments.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("rx.()V", this, null);
		}
	}
}
