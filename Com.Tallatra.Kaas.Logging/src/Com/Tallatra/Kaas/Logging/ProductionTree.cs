/*
 * Exposes the Java class registered under this JNI name to managed code as a peer type deriving
 * from Plop.Tree. One static member table, built from the JNI class name and this type, backs the
 * class handle, the peer-members property and both threshold properties, so every lookup resolves
 * against the same Java class. The protected constructor wraps a Java object that already exists,
 * while the parameterless constructor creates a new Java instance through its no-argument "()V"
 * constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Logging {
	[Register ("com/tallatra/kaas/logging/ProductionTree", DoNotGenerateAcw=true)]
	public class ProductionTree : global::Plop.Tree {
		/// <summary>
		/// Hides the base class's class_ref with "new" and returns this class's JNI handle from the
		/// shared member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType, but this path is guarded with Java.Interop.JniRuntime.ValueManager.TryCreatePeer, which won't capture Types")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType, but this path is guarded with Java.Interop.JniRuntime.ValueManager.TryCreatePeer, which won't capture Types")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Gives the runtime this class's JNI handle in place of the base class's.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType, but this path is guarded with Java.Interop.JniRuntime.ValueManager.TryCreatePeer, which won't capture Types")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Returns the managed type the member table was built with, which is ProductionTree.
			get { return _members.ManagedPeerType; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType, but this path is guarded with Java.Interop.JniRuntime.ValueManager.TryCreatePeer, which won't capture Types")]
		protected ProductionTree (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// A static field initializer, so the table exists before any of the properties above read
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/logging/ProductionTree", typeof (ProductionTree));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType, but this code path is guarded with a test for Handle != IntPtr.Zero, and Handle is only set by the Java constructor")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ProductionTree () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so a second instance is not
			// created.
			if (Handle != IntPtr.Zero)
				return;


			// Passes the runtime type from GetType() rather than typeof(ProductionTree).
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be set, taking over the returned local reference, before
			// FinishCreateInstance runs the Java constructor on this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
