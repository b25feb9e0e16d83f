/*
 * Wraps the Java class MouseBleConnection, which implements the IKaasBleConnection contract, and
 * exposes its getType method as the Type property. Calls run in both directions. Reading Type from
 * C# invokes the Java method through _members. The registered connector lets Java call back into a
 * C# override of Type through n_GetType. Instances only come from wrapping existing Java
 * references through the protected constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Ble.Internal.Connection.Mouse
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.mouse']/class[@name='MouseBleConnection']"
	[global::Android.Runtime.Register ("com/tallatra/kaas/ble/internal/connection/mouse/MouseBleConnection", DoNotGenerateAcw=true)]
	public partial class MouseBleConnection : global::Java.Lang.Object, global::Com.Tallatra.Kaas.Ble.Internal.Connection.IKaasBleConnection {
		/// <summary>
		/// Member table for the Java class; it backs the Type call and the base-class overrides
		/// below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/ble/internal/connection/mouse/MouseBleConnection", typeof (MouseBleConnection));

		/// <summary>
		/// JNI handle of the Java class as resolved by _members.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base Java.Lang.Object code at this class's member table.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Extensibility for generated types.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle reported to the base machinery for this wrapper level.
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
		/// Wraps an existing Java reference. It is protected, so only subclasses and the runtime
		/// create wrappers, and it creates no new Java object.
		/// </summary>
		protected MouseBleConnection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached callback for Java-to-C# calls of getType, built on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate? cb_getType;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on Type. The runtime uses it when a C#
		/// subclass overrides Type, so that Java's getType reaches the override.
		/// </summary>
		static Delegate GetGetTypeHandler ()
		{
			// CreateDelegate wraps n_GetType so that managed exceptions are handled at the JNI
			// boundary instead of unwinding into Java frames.
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Extensibility for generated types.")]
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed wrapper for the Java this. DoNotTransfer is used because the
			// reference belongs to the JNI caller and must not be released here.
			global::Com.Tallatra.Kaas.Ble.Internal.Connection.Mouse.MouseBleConnection __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Mouse.MouseBleConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual Type, so a subclass override runs. The result is returned as a new
			// local reference that Java takes over.
			var __ret = JNIEnv.ToLocalJniHandle (__this.Type);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.mouse']/class[@name='MouseBleConnection']/method[@name='getType' and count(parameter)=0]"
		public virtual unsafe global::Com.Tallatra.Kaas.Ble.KaasDeviceType? Type {
			[Register ("getType", "()Lcom/tallatra/kaas/ble/KaasDevice$Type;", "GetGetTypeHandler")]
			get {
				// Calls getType with no arguments. It returns KaasDevice$Type, the Java nested
				// type exposed in C# as KaasDeviceType.
				const string __id = "getType.()Lcom/tallatra/kaas/ble/KaasDevice$Type;";
				// InvokeVirtualObjectMethod chooses between a virtual and a nonvirtual Java call
				// depending on whether this is a managed subclass instance. This way, base.Type
				// inside an override reaches the Java implementation instead of looping back.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over the returned local reference; a null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.KaasDeviceType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
