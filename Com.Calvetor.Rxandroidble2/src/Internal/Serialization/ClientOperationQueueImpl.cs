/*
 * Exposes an existing Java queue class to managed code as a peer object that implements the
 * managed IClientOperationQueue interface. Only the plumbing is bound: the JNI class lookup, the
 * shared member table and a constructor the runtime uses to wrap a Java instance that already
 * exists. No Java method of the class is callable through this type.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Calvetor.Rxandroidble2.Internal.Serialization {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.serialization']/class[@name='ClientOperationQueueImpl']"
	[global::Android.Runtime.Register ("com/calvetor/rxandroidble2/internal/serialization/ClientOperationQueueImpl", DoNotGenerateAcw=true)]
	public class ClientOperationQueueImpl : global::Java.Lang.Object, global::Com.Calvetor.Rxandroidble2.Internal.Serialization.IClientOperationQueue {
		/// <summary>
		/// JNI handle of the bound Java class, read from the shared member table so that every
		/// access returns the same class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2072:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method has custom attribute 'Android.Runtime.RegisterAttribute', but that method is missing required metadata", Justification = "Method 'Register' not consumable in trimming.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the runtime the per-class table through which Java fields and methods are
			// found by name and JNI signature.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2072:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method has custom attribute 'Android.Runtime.RegisterAttribute', but that method is missing required metadata", Justification = "Method 'Register' not consumable in trimming.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Class handle of this binding's own Java type, as opposed to the runtime class of a
			// particular instance.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2072:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method has custom attribute 'Android.Runtime.RegisterAttribute', but that method is missing required metadata", Justification = "Method 'Register' not consumable in trimming.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// The managed type paired with the Java class reported by ThresholdClass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells whether this peer takes over the
		/// given JNI reference or only borrows it.
		/// </summary>
		protected ClientOperationQueueImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static, so the Java class and its member lookups are resolved once and shared by every
		/// instance.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/calvetor/rxandroidble2/internal/serialization/ClientOperationQueueImpl", typeof (ClientOperationQueueImpl));
	}
}
