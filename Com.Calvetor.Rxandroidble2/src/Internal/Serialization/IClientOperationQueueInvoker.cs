/*
 * Wraps any Java object that is known only to implement the ClientOperationQueue interface, so
 * managed code can use it as IClientOperationQueue. The constructor first checks the object's
 * type, then keeps a global reference to the object's actual Java class, which ThresholdClass
 * reports. Dispose releases that reference before the base wrapper is torn down.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calvetor.Rxandroidble2.Internal.Serialization {
	[global::Android.Runtime.Register ("com/calvetor/rxandroidble2/internal/serialization/ClientOperationQueue", DoNotGenerateAcw=true)]
	internal class IClientOperationQueueInvoker : global::Java.Lang.Object, global::Com.Calvetor.Rxandroidble2.Internal.Serialization.IClientOperationQueue {

		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this instance; it is
		/// zero once the instance is disposed.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Class handle of the Java interface itself, used by Validate for the instance check.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2072:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method has custom attribute 'Android.Runtime.RegisterAttribute', but that method is missing required metadata", Justification = "Method 'Register' not consumable in trimming.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2072:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method has custom attribute 'Android.Runtime.RegisterAttribute', but that method is missing required metadata", Justification = "Method 'Register' not consumable in trimming.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports the concrete class captured in the constructor, not the interface class held
			// in java_class_ref.
			get { return class_ref; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2072:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method has custom attribute 'Android.Runtime.RegisterAttribute', but that method is missing required metadata", Justification = "Method 'Register' not consumable in trimming.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for handle, typed as the interface; transfer decides whether
		/// the reference is taken over.
		/// </summary>
		public static global::Com.Calvetor.Rxandroidble2.Internal.Serialization.IClientOperationQueue GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Internal.Serialization.IClientOperationQueue> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a wrong object is rejected before any wrapper state
		/// exists. For example, a handle whose class does not implement the interface causes an
		/// InvalidCastException that names the object's actual class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.calvetor.rxandroidble2.internal.serialization.ClientOperationQueue"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The check and the reset together make a second Dispose harmless, because the global
			// reference is deleted at most once.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// The base cleanup runs last, after the class reference has been released.
			base.Dispose (disposing);
		}

		public IClientOperationQueueInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame.
			// It is promoted to a global reference that can live in the field, and the local
			// reference is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calvetor/rxandroidble2/internal/serialization/ClientOperationQueue", typeof (IClientOperationQueueInvoker));
	}
}
