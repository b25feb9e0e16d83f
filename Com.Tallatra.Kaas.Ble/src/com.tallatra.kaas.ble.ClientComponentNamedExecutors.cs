/*
 * Wraps a Java class that holds three executor name constants, for bluetooth callbacks, bluetooth
 * interaction and the connection queue. Because they are C# consts, the strings are compiled into
 * callers and can be used without any Java call. The class has no public constructor, so a peer
 * only comes from wrapping a Java object that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Ble {

	/// <java-name>com/tallatra/kaas/ble/ClientComponent$NamedExecutors</java-name>
	[global::Android.Runtime.Register ("com/tallatra/kaas/ble/ClientComponent$NamedExecutors", DoNotGenerateAcw=true)]
	public class ClientComponentNamedExecutors : global::Java.Lang.Object {
		/// <java-name>BLUETOOTH_CALLBACKS</java-name>
		[global::Android.Runtime.Register ("BLUETOOTH_CALLBACKS")]
		public const string BluetoothCallbacks = @"executor_bluetooth_callbacks";
		/// <java-name>BLUETOOTH_INTERACTION</java-name>
		[global::Android.Runtime.Register ("BLUETOOTH_INTERACTION")]
		public const string BluetoothInteraction = @"executor_bluetooth_interaction";
		/// <java-name>CONNECTION_QUEUE</java-name>
		[global::Android.Runtime.Register ("CONNECTION_QUEUE")]
		public const string ConnectionQueue = @"executor_connection_queue";
		/// <summary>
		/// Handle of the nested Java class, taken from the member table.
		/// </summary>
		internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Base type is referenced as `java/lang/Object` in the Android.Runtime.JavaObjectType case.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Points the base machinery at this class's table and not at the one for
			// java/lang/Object.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Base type is referenced as `java/lang/Object` in the Android.Runtime.JavaObjectType case.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Base type is referenced as `java/lang/Object` in the Android.Runtime.JavaObjectType case.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor; it wraps a Java reference that already exists and never creates
		/// one.
		/// </summary>
		protected ClientComponentNamedExecutors (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The JNI name uses $ for the nested class ClientComponent$NamedExecutors, and every class
		/// lookup through this table depends on that name.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/ble/ClientComponent$NamedExecutors", typeof (ClientComponentNamedExecutors));
	}
}
