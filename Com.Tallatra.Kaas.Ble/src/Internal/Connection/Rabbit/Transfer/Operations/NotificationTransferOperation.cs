/*
 * Wraps a Java class as a managed type derived from ServerOperation, so Java instances of it can
 * be passed through managed code. It adds no methods of its own and supplies only the class and
 * peer-member data the binding runtime needs to dispatch calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Operations {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.transfer.operations']/class[@name='NotificationTransferOperation']"
	[global::Android.Runtime.Register ("com/tallatra/kaas/ble/internal/connection/rabbit/transfer/operations/NotificationTransferOperation", DoNotGenerateAcw=true)]
	public class NotificationTransferOperation : global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Operations.ServerOperation {
		/// <summary>
		/// Shared by every instance. It resolves the Java class by its JNI name once and links it
		/// to this managed type for later member lookups.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/ble/internal/connection/rabbit/transfer/operations/NotificationTransferOperation", typeof (NotificationTransferOperation));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// The threshold class here is the static declared class, not the per-instance runtime
			// class that the interface wrappers in this document report.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This is the only constructor. It wraps an existing Java object, and the ownership
		/// argument decides whether the wrapper takes over the passed reference.
		/// </summary>
		protected NotificationTransferOperation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
