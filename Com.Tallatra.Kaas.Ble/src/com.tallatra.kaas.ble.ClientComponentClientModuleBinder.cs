/*
 * Managed base for the abstract Java class ClientComponent$ClientModuleBinder. Managed code can
 * subclass it and call the parameterless constructor, which creates a Java object for the
 * subclass's type. When a Java instance reaches managed code without a managed subclass,
 * ClientComponentClientModuleBinderInvoker, registered under the same Java name, wraps it instead.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Ble {

	/// <java-name>com/tallatra/kaas/ble/ClientComponent$ClientModuleBinder</java-name>
	[global::Android.Runtime.Register ("com/tallatra/kaas/ble/ClientComponent$ClientModuleBinder", DoNotGenerateAcw=true)]
	public abstract class ClientComponentClientModuleBinder : global::Java.Lang.Object {
		internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Base type is referenced as `java/lang/Object` in the Android.Runtime.JavaObjectType case.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Base type is referenced as `java/lang/Object` in the Android.Runtime.JavaObjectType case.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Handle of the abstract Java class; the invoker inherits this override and so uses
			// the same threshold class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Base type is referenced as `java/lang/Object` in the Android.Runtime.JavaObjectType case.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected, for subclasses and for the invoker, which passes through a Java handle that
		/// already exists.
		/// </summary>
		protected ClientComponentClientModuleBinder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>&lt;init&gt;</java-name>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ClientComponentClientModuleBinder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a handle is already present, the Java object exists and no second one is
			// created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// GetType() returns the concrete subclass here, so the Java object is created for that
			// type and not for the abstract class itself.
			global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// The local reference is taken over before the Java constructor finishes in
			// FinishCreateInstance.
			SetHandle (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/ble/ClientComponent$ClientModuleBinder", typeof (ClientComponentClientModuleBinder));
	}
}
