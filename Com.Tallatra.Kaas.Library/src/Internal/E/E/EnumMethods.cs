/*
 * Binds two Java enums, internal/e/e/async and internal/e/e/sync, as sealed subclasses of
 * Java.Lang.Enum. Each enum constant is exposed as a static property that reads the Java static
 * field on every access and returns the managed peer for it. The standard enum helpers valueOf and
 * values are bound as static methods, and async also has a static rx(byte) factory. No managed
 * state is cached here. Every lookup crosses JNI, and the returned local references are handed to
 * the peer wrappers to own.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Library.Internal.E.E {

	[Register ("com/tallatra/kaas/library/internal/e/e/async", DoNotGenerateAcw = true)]
	public sealed class Async : global::Java.Lang.Enum {

		/// <summary>
		/// Peer table for internal/e/e/async; every static field read and static call in this class
		/// goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/library/internal/e/e/async", typeof (Async));

		[Register ("Callable")]
		public static Async Callable {
			get {
				// Field keys have the form name.JNI-type-signature; each access reads the static
				// field again and does not cache it.
				JniObjectReference field = _members.StaticFields.GetObjectValue ("Callable.Lcom/tallatra/kaas/library/internal/e/e/async;");
				// TransferLocalRef passes ownership of the field's local reference to the returned
				// wrapper, so it is not deleted here.
				return global::Java.Lang.Object.GetObject<Async> (field.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("sync")]
		public static Async Sync {
			get {
				JniObjectReference field = _members.StaticFields.GetObjectValue ("sync.Lcom/tallatra/kaas/library/internal/e/e/async;");
				return global::Java.Lang.Object.GetObject<Async> (field.Handle, JniHandleOwnership.TransferLocalRef);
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
		/// Used when wrapping existing enum constants; there is no public constructor because the
		/// instances come only from the Java side.
		/// </summary>
		internal Async (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("rx", "(B)Lcom/tallatra/kaas/library/internal/e/e/async;", "")]
		public static unsafe Async Rx (sbyte p0)
		{
			// One stack slot holds the sbyte, which maps to the Java byte type in the "(B)"
			// signature.
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (p0);
			// The constant returned depends entirely on the Java implementation of rx; the wrapper
			// only passes the byte through and wraps the result.
			JniObjectReference result = _members.StaticMethods.InvokeObjectMethod ("rx.(B)Lcom/tallatra/kaas/library/internal/e/e/async;", args);
			return global::Java.Lang.Object.GetObject<Async> (result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/tallatra/kaas/library/internal/e/e/async;", "")]
		public static unsafe Async ValueOf (string p0)
		{
			// The managed string is copied into a new Java string, whose local reference must be
			// freed by this method.
			IntPtr nativeP0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (nativeP0);
				JniObjectReference result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/tallatra/kaas/library/internal/e/e/async;", args);
				return global::Java.Lang.Object.GetObject<Async> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when valueOf throws, for example for an unknown name, so the Java
				// string reference is always released.
				JNIEnv.DeleteLocalRef (nativeP0);
			}
		}

		[Register ("values", "()[Lcom/tallatra/kaas/library/internal/e/e/async;", "")]
		public static unsafe Async[] Values ()
		{
			// The call takes no arguments, so null is passed instead of an argument array.
			JniObjectReference result = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/tallatra/kaas/library/internal/e/e/async;", null);
			// Converts the Java array into a managed Async[], taking ownership of the array's
			// local reference.
			return (Async[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (Async));
		}
	}

	[Register ("com/tallatra/kaas/library/internal/e/e/sync", DoNotGenerateAcw = true)]
	public sealed class Sync : global::Java.Lang.Enum {

		/// <summary>
		/// Peer table for the internal/e/e/sync enum, separate from the one used by Async above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/library/internal/e/e/sync", typeof (Sync));

		[Register ("async")]
		public static Sync Async {
			get {
				// Same field-read pattern as in Async, here with the sync enum type in the field
				// signature.
				JniObjectReference field = _members.StaticFields.GetObjectValue ("async.Lcom/tallatra/kaas/library/internal/e/e/sync;");
				return global::Java.Lang.Object.GetObject<Sync> (field.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Callable")]
		public static Sync Callable {
			get {
				JniObjectReference field = _members.StaticFields.GetObjectValue ("Callable.Lcom/tallatra/kaas/library/internal/e/e/sync;");
				return global::Java.Lang.Object.GetObject<Sync> (field.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("reactivex")]
		public static Sync Reactivex {
			get {
				JniObjectReference field = _members.StaticFields.GetObjectValue ("reactivex.Lcom/tallatra/kaas/library/internal/e/e/sync;");
				return global::Java.Lang.Object.GetObject<Sync> (field.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("rx")]
		public static Sync Rx {
			get {
				JniObjectReference field = _members.StaticFields.GetObjectValue ("rx.Lcom/tallatra/kaas/library/internal/e/e/sync;");
				return global::Java.Lang.Object.GetObject<Sync> (field.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Java field is named "sync", but C# does not allow a member to share its enclosing
		/// type's name, so the property is called KaasSync.
		/// </summary>
		[Register ("sync")]
		public static Sync KaasSync {
			get {
				JniObjectReference field = _members.StaticFields.GetObjectValue ("sync.Lcom/tallatra/kaas/library/internal/e/e/sync;");
				return global::Java.Lang.Object.GetObject<Sync> (field.Handle, JniHandleOwnership.TransferLocalRef);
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
		/// Wraps an existing constant's handle; enum instances come only from the static fields or
		/// from the static methods.
		/// </summary>
		internal Sync (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/tallatra/kaas/library/internal/e/e/sync;", "")]
		public static unsafe Sync ValueOf (string p0)
		{
			// Same string marshaling as Async.ValueOf, with the local reference released in the
			// finally block.
			IntPtr nativeP0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (nativeP0);
				JniObjectReference result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/tallatra/kaas/library/internal/e/e/sync;", args);
				return global::Java.Lang.Object.GetObject<Sync> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeP0);
			}
		}

		[Register ("values", "()[Lcom/tallatra/kaas/library/internal/e/e/sync;", "")]
		public static unsafe Sync[] Values ()
		{
			// values() returns every constant of the sync enum as a fresh Java array, which is
			// then copied into a managed Sync[].
			JniObjectReference result = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/tallatra/kaas/library/internal/e/e/sync;", null);
			return (Sync[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (Sync));
		}
	}
}
