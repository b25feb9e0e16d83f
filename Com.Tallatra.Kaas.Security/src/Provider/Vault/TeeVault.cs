/*
 * Managed wrappers for the Java vault types. TeeVaultInvoker makes the abstract Java TeeVault
 * callable from .NET: its overrides forward checkVaultState and initializeVault to the Java
 * implementation through its member table. VaultProtection binds a Java enum, reading its
 * NO_AUTHENTICATION and OS_AUTHENTICATION constants as static fields. It also wraps the Java
 * getValue, a static two-argument equals, valueOf and values. Each call looks up its Java member
 * by a "name.signature" key in the per-class JniPeerMembers table. Results returned as local
 * references are handed over with TransferLocalRef, which frees them after conversion.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Security.Provider.Vault {

	[global::Android.Runtime.Register ("com/tallatra/kaas/security/provider/vault/TeeVault", DoNotGenerateAcw = true)]
	internal class TeeVaultInvoker : TeeVault {
		/// <summary>
		/// Passes the handle straight to TeeVault; this constructor performs no type check.
		/// </summary>
		public TeeVaultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode",
		    Justification = "Implementing managed callable wrappers should never be trimmed; " +
		    "when the method was bound it is preserved.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Keyed to the abstract TeeVault JNI name, while ManagedPeerType reports TeeVaultInvoker.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/tallatra/kaas/security/provider/vault/TeeVault", typeof (TeeVaultInvoker));


		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.provider.vault']/class[@name='TeeVault']/method[@name='checkVaultState' and count(parameter)=0]"
		[Register ("checkVaultState", "()Lcom/tallatra/kaas/security/provider/vault/Vault$VaultState;", "GetCheckVaultStateHandler")]
		public override unsafe VaultVaultState CheckVaultState ()
		{
			const string __id = "checkVaultState.()Lcom/tallatra/kaas/security/provider/vault/Vault$VaultState;";
			// InvokeAbstractObjectMethod always dispatches virtually, so the Java object's own
			// implementation runs.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The returned local reference is handed to GetObject, which takes ownership and
			// releases it.
			return global::Java.Lang.Object.GetObject<VaultVaultState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.provider.vault']/class[@name='TeeVault']/method[@name='initializeVault' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("initializeVault", "(Z)V", "GetInitializeVault_ZHandler")]
		public override unsafe void InitializeVault (bool p0)
		{
			const string __id = "initializeVault.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool is sent as a JNI boolean, matching the "Z" in the "(Z)V" signature.
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

	}

	/// <summary>
	/// A sealed wrapper over a Java enum; instances come only from Java, through the static
	/// properties and methods below.
	/// </summary>
	[global::Android.Runtime.Register ("com/tallatra/kaas/security/provider/vault/VaultProtection", DoNotGenerateAcw = true)]
	public sealed class VaultProtection : global::Java.Lang.Enum {

		[global::Android.Runtime.Register ("NO_AUTHENTICATION")]
		public static global::Com.Tallatra.Kaas.Security.Provider.Vault.VaultProtection NoAuthentication {
			get {
				// Each read fetches the static field through JNI again, using the key
				// "fieldName.fieldType".
				const string __id = "NO_AUTHENTICATION.Lcom/tallatra/kaas/security/provider/vault/VaultProtection;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// The field value arrives as a local reference, and TransferLocalRef lets the
				// wrapper take ownership of it.
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Vault.VaultProtection> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("OS_AUTHENTICATION")]
		public static global::Com.Tallatra.Kaas.Security.Provider.Vault.VaultProtection OsAuthentication {
			get {
				const string __id = "OS_AUTHENTICATION.Lcom/tallatra/kaas/security/provider/vault/VaultProtection;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Vault.VaultProtection> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Hides the inherited member and exposes the VaultProtection class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode",
		    Justification = "Implementing managed callable wrappers should never be trimmed; " +
		    "when the method was bound it is preserved.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode",
		    Justification = "Implementing managed callable wrappers should never be trimmed; " +
		    "when the method was bound it is preserved.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode",
		    Justification = "Implementing managed callable wrappers should never be trimmed; " +
		    "when the method was bound it is preserved.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The one member table through which every field and method of this enum is reached.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/security/provider/vault/VaultProtection", typeof (VaultProtection));

		/// <summary>
		/// Internal, so managed code cannot construct members of the enum directly.
		/// </summary>
		internal VaultProtection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.provider.vault']/class[@name='VaultProtection']/method[@name='getValue' and count(parameter)=0]"
		public unsafe string Value {
			[Register ("getValue", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getValue.()Ljava/lang/String;";
			// The result is a Java String local reference, which is converted next.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetString copies the text into a .NET string and, with TransferLocalRef, frees the
			// Java reference.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.provider.vault']/class[@name='VaultProtection']/method[@name='equals' and count(parameter)=2 and parameter[1][@type='com.tallatra.kaas.security.provider.vault.VaultProtection'] and parameter[2][@type='com.tallatra.kaas.security.provider.vault.VaultProtection']]"
		[Register ("equals", "(Lcom/tallatra/kaas/security/provider/vault/VaultProtection;Lcom/tallatra/kaas/security/provider/vault/VaultProtection;)Z", "")]
		public static unsafe bool Equals (global::Com.Tallatra.Kaas.Security.Provider.Vault.VaultProtection? v1, global::Com.Tallatra.Kaas.Security.Provider.Vault.VaultProtection? v2)
		{
			const string __id = "equals.(Lcom/tallatra/kaas/security/provider/vault/VaultProtection;Lcom/tallatra/kaas/security/provider/vault/VaultProtection;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument reaches Java as a JNI null reference.
				__args [0] = new JniArgumentValue (v1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) v1).Handle);
				__args [1] = new JniArgumentValue (v2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) v2).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (v1);
				// Both wrappers stay reachable until the Java call has returned.
				global::System.GC.KeepAlive (v2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.provider.vault']/class[@name='VaultProtection']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/tallatra/kaas/security/provider/vault/VaultProtection;", "")]
		public static unsafe global::Com.Tallatra.Kaas.Security.Provider.Vault.VaultProtection ValueOf (string? name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/tallatra/kaas/security/provider/vault/VaultProtection;";
			// NewString allocates a Java string as a local reference, which this method owns.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Vault.VaultProtection> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Runs even when Java throws, so the local string reference is always freed.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.provider.vault']/class[@name='VaultProtection']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/tallatra/kaas/security/provider/vault/VaultProtection;", "")]
		public static unsafe global::Com.Tallatra.Kaas.Security.Provider.Vault.VaultProtection[] Values ()
		{
			const string __id = "values.()[Lcom/tallatra/kaas/security/provider/vault/VaultProtection;";
			// The values method returns a Java array of the enum's constants.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray builds a managed array of VaultProtection wrappers, one per element, and
			// releases the Java array reference.
			return (global::Com.Tallatra.Kaas.Security.Provider.Vault.VaultProtection[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Tallatra.Kaas.Security.Provider.Vault.VaultProtection));
		}

	}
}
