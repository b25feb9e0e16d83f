/*
 * Concrete wrapper for Java objects of the abstract ClientModuleBinder class, so they can be
 * represented even though the managed base is abstract. It keeps its own member table whose
 * managed type is the invoker. ThresholdClass is inherited from the base and still points at the
 * same Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Ble {

	/// <java-name>com/tallatra/kaas/ble/ClientComponent$ClientModuleBinder</java-name>
	[global::Android.Runtime.Register ("com/tallatra/kaas/ble/ClientComponent$ClientModuleBinder", DoNotGenerateAcw=true)]
	internal class ClientComponentClientModuleBinderInvoker : ClientComponentClientModuleBinder {

		/// <summary>
		/// Only wraps an existing handle; this class has no constructor that creates a Java object.
		/// </summary>
		public ClientComponentClientModuleBinderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Base type is referenced as `java/lang/Object` in the Android.Runtime.JavaObjectType case.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Base type is referenced as `java/lang/Object` in the Android.Runtime.JavaObjectType case.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the invoker, not the abstract base, as the managed threshold type.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Registered under the same Java class name as the base, but bound to the invoker type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/ble/ClientComponent$ClientModuleBinder", typeof (ClientComponentClientModuleBinderInvoker));
	}
}
