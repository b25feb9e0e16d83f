/*
 * Wraps the Java class AuthServiceImpl, which implements the IAuthService contract, for use from
 * C#. Only the JNI plumbing is present: a member table for the Java class, overrides that report
 * it to the base class, and a constructor that wraps an existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Auth
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.auth']/class[@name='AuthServiceImpl']"
	[global::Android.Runtime.Register ("com/tallatra/kaas/ble/internal/connection/rabbit/auth/AuthServiceImpl", DoNotGenerateAcw=true)]
	public partial class AuthServiceImpl : global::Java.Lang.Object, global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Auth.IAuthService {
		/// <summary>
		/// Member table keyed by the Java class name; the overrides below hand it to the base
		/// class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/ble/internal/connection/rabbit/auth/AuthServiceImpl", typeof (AuthServiceImpl));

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
		/// Managed type registered in _members, paired with ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Extensibility for generated types.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected wrap-only constructor. It adopts or borrows the given reference according to
		/// transfer and creates no new Java object, so C# code cannot create a fresh
		/// AuthServiceImpl through this class.
		/// </summary>
		protected AuthServiceImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
