/*
 * Exposes the static Java method buildRequest, which turns a transfer Request plus an integer
 * request id into a SegRequest. The C# method packs both values into JNI arguments, makes the
 * static Java call through the shared member table, and wraps the result. The instance side only
 * has the usual wrapping constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Mapper
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.transfer.mapper']/class[@name='SprotMapper']"
	[global::Android.Runtime.Register ("com/tallatra/kaas/ble/internal/connection/rabbit/transfer/mapper/SprotMapper", DoNotGenerateAcw=true)]
	public partial class SprotMapper : global::Java.Lang.Object {
		/// <summary>
		/// Member table for the Java class; BuildRequest resolves its static method through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/ble/internal/connection/rabbit/transfer/mapper/SprotMapper", typeof (SprotMapper));

		/// <summary>
		/// JNI handle of the Java class as resolved by _members.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets base Java.Lang.Object code use this class's member table.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Extensibility for generated types.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle for this wrapper level.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Extensibility for generated types.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Extensibility for generated types.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a Java object.
		/// </summary>
		protected SprotMapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.transfer.mapper']/class[@name='SprotMapper']/method[@name='buildRequest' and count(parameter)=2 and parameter[1][@type='com.tallatra.kaas.ble.internal.connection.rabbit.transfer.Request'] and parameter[2][@type='int']]"
		[Register ("buildRequest", "(Lcom/tallatra/kaas/ble/internal/connection/rabbit/transfer/Request;I)Lcom/tallatra/kaas/ble/internal/connection/rabbit/transfer/sprot/SegRequest;", "")]
		public static unsafe global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Sprot.SegRequest? BuildRequest (global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Request? request, int requestId)
		{
			// The try/finally makes the KeepAlive below run even when the Java call throws.
			try {
				// Two stack argument slots, in the Java parameter order: the request, then the id.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null request goes to Java as a null reference; whether that is accepted is up
				// to buildRequest.
				__args [0] = new JniArgumentValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				// The int is passed by value, so BuildRequest(r, 7) sends r's handle followed by
				// 7.
				__args [1] = new JniArgumentValue (requestId);
				// Static call. The key pairs the method name with its JNI descriptor: (Request,
				// int) returning SegRequest.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("buildRequest.(Lcom/tallatra/kaas/ble/internal/connection/rabbit/transfer/Request;I)Lcom/tallatra/kaas/ble/internal/connection/rabbit/transfer/sprot/SegRequest;", __args);
				// Wraps and takes over the returned local reference; null from Java comes back as
				// null.
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Sprot.SegRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the request wrapper reachable until the call finishes. Without it, the
				// wrapper could be collected after its raw handle was copied into the arguments,
				// releasing the Java reference while Java still uses it.
				global::System.GC.KeepAlive (request);
			}
		}

	}
}
