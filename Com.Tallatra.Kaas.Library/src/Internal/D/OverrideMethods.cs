/*
 * Binds three Java types under internal/d: two concrete classes, async and rx, and the type
 * reactivex. The two concrete classes are exposed as sealed managed classes implementing
 * IReactivex. Each can be created from managed code through its no-argument Java constructor, or
 * wrapped around an existing handle by the internal constructor. IReactivexInvoker wraps any Java
 * object of type internal/d/reactivex after checking its class. It forwards no methods itself and
 * holds only the class reference needed for ThresholdClass. The two sealed classes take their
 * ThresholdClass from the static class handle, whereas the invoker uses the per-instance runtime
 * class.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Library.Internal.D {

	[Register ("com/tallatra/kaas/library/internal/d/async", DoNotGenerateAcw = true)]
	public sealed class Async : global::Java.Lang.Object, IReactivex {

		/// <summary>
		/// Peer table for the Java class internal/d/async; the constructor and ThresholdClass both
		/// go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/library/internal/d/async", typeof (Async));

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
		/// Wraps an existing Java object; transfer decides whether this peer takes ownership of the
		/// handle.
		/// </summary>
		internal Async (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe Async () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the peer already has a Java instance bound, a second one is not created.
			if (Handle != IntPtr.Zero)
				return;

			// Starts creation of the Java object for the runtime type using the "()V" constructor
			// signature.
			JniObjectReference instance = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// SetHandle takes over the local reference before FinishCreateInstance, so the Java
			// object is bound to this peer when construction completes.
			SetHandle (instance.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}

	[Register ("com/tallatra/kaas/library/internal/d/reactivex", DoNotGenerateAcw = true)]
	internal class IReactivexInvoker : global::Java.Lang.Object, IReactivex {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/library/internal/d/reactivex", typeof (IReactivexInvoker));

		/// <summary>
		/// Per-instance global reference to the wrapped object's class, used only as ThresholdClass
		/// and freed in Dispose.
		/// </summary>
		IntPtr class_ref;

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
			// Checked before the base constructor runs, so a handle that is not an
			// internal/d/reactivex instance never becomes a peer.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.tallatra.kaas.library.internal.d.reactivex'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the class reference at most once; zeroing it keeps repeated Dispose calls
			// harmless.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IReactivexInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one so it outlives the current JNI
			// frame, then released.
			IntPtr localClass = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (localClass);
			JNIEnv.DeleteLocalRef (localClass);
		}
	}

	[Register ("com/tallatra/kaas/library/internal/d/rx", DoNotGenerateAcw = true)]
	public sealed class Rx : global::Java.Lang.Object, IReactivex {

		/// <summary>
		/// Same construction pattern as Async, but bound to the Java class internal/d/rx through
		/// its own peer table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/library/internal/d/rx", typeof (Rx));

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

		internal Rx (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe Rx () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java instance is already attached, as in Async.
			if (Handle != IntPtr.Zero)
				return;

			// Creation runs in three steps, start, SetHandle, then finish, and the order must be
			// kept for the peer to be bound before the Java constructor completes.
			JniObjectReference instance = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (instance.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
