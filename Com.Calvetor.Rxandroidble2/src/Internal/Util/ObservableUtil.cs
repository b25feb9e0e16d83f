/*
 * Wraps a Java class as a managed peer that exposes no Java methods. It holds only the plumbing
 * that maps the Java class name to this type and lets the runtime wrap existing references to it.
 */
using System;
using Android.Runtime;
using Com.Calvetor.Rxandroidble2.Internal.Util;
using Java.Interop;

namespace Com.Calvetor.Rxandroidble2.Internal.Util {
	/// <java-name>
	/// com/calvetor/rxandroidble2/internal/util/ObservableUtil
	/// </java-name>
	[global::Android.Runtime.Register ("com/calvetor/rxandroidble2/internal/util/ObservableUtil", DoNotGenerateAcw=true)]
	public class ObservableUtil : global::Java.Lang.Object {

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runs when the runtime or a subclass wraps an existing Java reference; transfer decides
		/// whether the new peer owns that reference.
		/// </summary>
		protected ObservableUtil (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Links the registered Java class name to ObservableUtil; class_ref, JniPeerMembers,
		/// ThresholdClass and ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calvetor/rxandroidble2/internal/util/ObservableUtil", typeof (ObservableUtil));
	}
}
