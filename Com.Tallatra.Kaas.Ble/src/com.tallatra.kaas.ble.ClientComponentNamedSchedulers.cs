/*
 * Wraps a Java class that holds four scheduler name constants: bluetooth callbacks, bluetooth
 * interaction, computation and timeout. The matching executor names in
 * ClientComponentNamedExecutors carry an executor_ prefix, so the strings in the two sets never
 * match each other. As consts, they are compiled into callers. No constructor creates a Java
 * object; a peer only comes from wrapping an existing one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Ble {

	/// <java-name>com/tallatra/kaas/ble/ClientComponent$NamedSchedulers</java-name>
	[global::Android.Runtime.Register ("com/tallatra/kaas/ble/ClientComponent$NamedSchedulers", DoNotGenerateAcw=true)]
	public class ClientComponentNamedSchedulers : global::Java.Lang.Object {

		/// <java-name>BLUETOOTH_CALLBACKS</java-name>
		[global::Android.Runtime.Register ("BLUETOOTH_CALLBACKS")]
		public const string BluetoothCallbacks = @"bluetooth_callbacks";
		/// <java-name>BLUETOOTH_INTERACTION</java-name>
		[global::Android.Runtime.Register ("BLUETOOTH_INTERACTION")]
		public const string BluetoothInteraction = @"bluetooth_interaction";
		/// <java-name>COMPUTATION</java-name>
		[global::Android.Runtime.Register ("COMPUTATION")]
		public const string Computation = @"computation";
		/// <java-name>TIMEOUT</java-name>
		[global::Android.Runtime.Register ("TIMEOUT")]
		public const string Timeout = @"timeout";
		/// <summary>
		/// Handle of the nested Java class, read through the member table.
		/// </summary>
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
			// The same class handle serves as the dispatch threshold for this type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Base type is referenced as `java/lang/Object` in the Android.Runtime.JavaObjectType case.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; this is the only way to get an instance.
		/// </summary>
		protected ClientComponentNamedSchedulers (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Member table for ClientComponent$NamedSchedulers; its class handle feeds both class_ref
		/// and ThresholdClass.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/ble/ClientComponent$NamedSchedulers", typeof (ClientComponentNamedSchedulers));
	}
}
