/*
 * Exposes a Java vault and its key class to .NET through JNI, with each managed type bound to a
 * Java class by its Register attribute. Calls made from .NET go through the cached member tables
 * or method IDs into the Java object behind Handle. The static n_* callbacks, reached through
 * delegates built lazily by the Get*Handler methods, carry calls from Java back into managed
 * overrides. Object references coming back from Java are passed with TransferLocalRef, so the
 * managed wrapper takes ownership of them. IVaultInvoker and LocalKeyInvoker wrap Java objects
 * that have no more specific managed type, and VaultVaultState mirrors the Java enum of vault
 * states.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Tallatra.Kaas.Security.Provider.Vault {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.tallatra.kaas.security.provider.vault']/class[@name='Vault']"
	[global::Android.Runtime.Register ("com/tallatra/kaas/security/provider/vault/Vault", DoNotGenerateAcw=true)]
	public abstract class Vault : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tallatra.kaas.security.provider.vault']/class[@name='Vault']/field[@name='CIPHER']"
		[global::Android.Runtime.Register ("CIPHER")]
		public const string Cipher = (string) "RSA/ECB/PKCS1Padding";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tallatra.kaas.security.provider.vault']/class[@name='Vault']/field[@name='KEYSTORE_PROVIDER']"
		[global::Android.Runtime.Register ("KEYSTORE_PROVIDER")]
		public const string KeystoreProvider = (string) "AndroidKeyStore";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tallatra.kaas.security.provider.vault']/class[@name='Vault']/field[@name='VAULT_CRYPTOGRAPHY']"
		[global::Android.Runtime.Register ("VAULT_CRYPTOGRAPHY")]
		public const string VaultCryptography = (string) "RSA";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tallatra.kaas.security.provider.vault']/class[@name='Vault']/field[@name='VAULT_KEY_SIZE']"
		[global::Android.Runtime.Register ("VAULT_KEY_SIZE")]
		public const int VaultKeySize = (int) 2048;

		/// <summary>
		/// Internal, so only types in this assembly, such as VaultConsts, can derive from Vault. No
		/// Java object is created here.
		/// </summary>
		internal Vault ()
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tallatra.kaas.security.provider.vault']/class[@name='Vault']/field[@name='LOAD_STORE_PARAMETER']"
		[global::Android.Runtime.Register ("LOAD_STORE_PARAMETER")]
		public static global::Java.Security.KeyStore.ILoadStoreParameter LoadStoreParameter {
			get {
				// The id is the field name, a dot, then its JNI type signature, which is the form
				// the static field table looks fields up by.
				const string __id = "LOAD_STORE_PARAMETER.Ljava/security/KeyStore$LoadStoreParameter;";
				// Each read fetches the Java static field again and caches nothing, so a change
				// made on the Java side is seen on the next read.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Java.Security.KeyStore.ILoadStoreParameter> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Resolves this type's Java class by its JNI name. All static field access above goes
		/// through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/security/provider/vault/Vault", typeof (Vault));
	}

	/// <summary>
	/// Registered under the same Java class as Vault, so it can wrap any Java object of that class
	/// and use it through IVault. Each method forwards to the Java method of the same name, by
	/// method ID.
	/// </summary>
	[global::Android.Runtime.Register ("com/tallatra/kaas/security/provider/vault/Vault", DoNotGenerateAcw = true)]
	internal class IVaultInvoker : global::Java.Lang.Object, global::Com.Tallatra.Kaas.Security.Provider.Vault.IVault {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.tallatra.kaas.security.provider.vault']/interface[@name='Vault']"
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/security/provider/vault/Vault", typeof (IVaultInvoker));

		/// <summary>
		/// Handle of the declared Java class, as opposed to class_ref. It is used only by Validate
		/// for the instance check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the runtime class of the wrapped object, taken in the constructor, rather than
		/// the declared class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is created in the
		/// constructor, deleted in Dispose, and used for every method ID lookup below.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns a managed wrapper for the handle. The transfer value tells whether the wrapper
		/// takes over the reference or only borrows it.
		/// </summary>
		public static Com.Tallatra.Kaas.Security.Provider.Vault.IVault GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Tallatra.Kaas.Security.Provider.Vault.IVault> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle of the wrong Java class is rejected
		/// before any wrapper state exists. The exception message names the instance's actual Java
		/// class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.tallatra.kaas.security.provider.vault.Vault"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The field is zeroed after deleting the reference, so a second Dispose does not
			// delete the same global reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// Runs after the class reference is gone; the base class then releases the object
			// handle itself.
			base.Dispose (disposing);
		}

		public IVaultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// A local reference is only valid until the current native frame returns. It is
			// therefore promoted to a global reference and the local one is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Shared by all instances and built on first request, so each callback wrapper is created
		/// only once per type.
		/// </summary>
		static Delegate cb_checkVaultState;
		static Delegate GetCheckVaultStateHandler ()
		{
			if (cb_checkVaultState == null)
				cb_checkVaultState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CheckVaultState);
			return cb_checkVaultState;
		}

		/// <summary>
		/// Entry point for calls from Java into the managed CheckVaultState. The receiver is
		/// borrowed with DoNotTransfer, and the result goes back as a new local reference that the
		/// Java caller owns.
		/// </summary>
		static IntPtr n_CheckVaultState (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tallatra.Kaas.Security.Provider.Vault.IVault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CheckVaultState ());
		}

		/// <summary>
		/// Zero means the method ID has not been looked up yet. It is cached per instance because
		/// it comes from that instance's class_ref.
		/// </summary>
		IntPtr id_checkVaultState;
		public Com.Tallatra.Kaas.Security.Provider.Vault.VaultVaultState CheckVaultState ()
		{
			if (id_checkVaultState == IntPtr.Zero)
				id_checkVaultState = JNIEnv.GetMethodID (class_ref, "checkVaultState", "()Lcom/tallatra/kaas/security/provider/vault/Vault$VaultState;");
			// The returned local reference is handed to the wrapper with TransferLocalRef, so it
			// is not deleted here.
			return global::Java.Lang.Object.GetObject<Com.Tallatra.Kaas.Security.Provider.Vault.VaultVaultState> (JNIEnv.CallObjectMethod (Handle, id_checkVaultState), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_initializeVault_Z;
		static Delegate GetInitializeVault_ZHandler ()
		{
			if (cb_initializeVault_Z == null)
				cb_initializeVault_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_InitializeVault_Z);
			return cb_initializeVault_Z;
		}

		/// <summary>
		/// Forwards a Java call to the managed InitializeVault, passing the boolean argument
		/// through unchanged.
		/// </summary>
		static void n_InitializeVault_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tallatra.Kaas.Security.Provider.Vault.IVault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InitializeVault (p0);
		}

		IntPtr id_initializeVault_Z;
		/// <summary>
		/// The signature (Z)V means one boolean argument and no return value. The single argument
		/// is placed in a stack-allocated JValue array for the call.
		/// </summary>
		public unsafe void InitializeVault (bool p0)
		{
			if (id_initializeVault_Z == IntPtr.Zero)
				id_initializeVault_Z = JNIEnv.GetMethodID (class_ref, "initializeVault", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_initializeVault_Z, __args);
		}

		static Delegate cb_reset;
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Reset);
			return cb_reset;
		}

		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tallatra.Kaas.Security.Provider.Vault.IVault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}

		IntPtr id_reset;
		/// <summary>
		/// Looks up the no-argument, void reset method once per instance, then calls it on the
		/// wrapped object.
		/// </summary>
		public void Reset ()
		{
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_reset);
		}

		static Delegate cb_unwrap_Lcom_tallatra_kaas_security_provider_vault_LocalKey_Z;
		static Delegate GetUnwrap_Lcom_tallatra_kaas_security_provider_vault_LocalKey_ZHandler ()
		{
			if (cb_unwrap_Lcom_tallatra_kaas_security_provider_vault_LocalKey_Z == null)
				cb_unwrap_Lcom_tallatra_kaas_security_provider_vault_LocalKey_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_Unwrap_Lcom_tallatra_kaas_security_provider_vault_LocalKey_Z);
			return cb_unwrap_Lcom_tallatra_kaas_security_provider_vault_LocalKey_Z;
		}

		/// <summary>
		/// Both the receiver and the key are borrowed from the calling Java frame, so neither
		/// reference is taken over. The wrapped result is returned as a new local reference.
		/// </summary>
		static IntPtr n_Unwrap_Lcom_tallatra_kaas_security_provider_vault_LocalKey_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tallatra.Kaas.Security.Provider.Vault.IVault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Tallatra.Kaas.Security.Provider.Vault.LocalKey> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Unwrap (p0, p1));
		}

		IntPtr id_unwrap_Lcom_tallatra_kaas_security_provider_vault_LocalKey_Z;
		public unsafe Com.Tallatra.Kaas.Security.Provider.Vault.LocalKey Unwrap (Com.Tallatra.Kaas.Security.Provider.Vault.LocalKey p0, bool p1)
		{
			if (id_unwrap_Lcom_tallatra_kaas_security_provider_vault_LocalKey_Z == IntPtr.Zero)
				id_unwrap_Lcom_tallatra_kaas_security_provider_vault_LocalKey_Z = JNIEnv.GetMethodID (class_ref, "unwrap", "(Lcom/tallatra/kaas/security/provider/vault/LocalKey;Z)Lcom/tallatra/kaas/security/provider/vault/LocalKey;");
			JValue* __args = stackalloc JValue [2];
			// A null key is passed to Java as a null reference instead of failing here. The cast
			// reaches Handle through Java.Lang.Object.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			// The key returned by Java's unwrap is a separate object. The argument p0 is not
			// changed by this wrapper.
			return global::Java.Lang.Object.GetObject<Com.Tallatra.Kaas.Security.Provider.Vault.LocalKey> (JNIEnv.CallObjectMethod  (Handle, id_unwrap_Lcom_tallatra_kaas_security_provider_vault_LocalKey_Z, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_wrap_Lcom_tallatra_kaas_security_provider_vault_LocalKey_Z;
		static Delegate GetWrap_Lcom_tallatra_kaas_security_provider_vault_LocalKey_ZHandler ()
		{
			if (cb_wrap_Lcom_tallatra_kaas_security_provider_vault_LocalKey_Z == null)
				cb_wrap_Lcom_tallatra_kaas_security_provider_vault_LocalKey_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_Wrap_Lcom_tallatra_kaas_security_provider_vault_LocalKey_Z);
			return cb_wrap_Lcom_tallatra_kaas_security_provider_vault_LocalKey_Z;
		}

		static IntPtr n_Wrap_Lcom_tallatra_kaas_security_provider_vault_LocalKey_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tallatra.Kaas.Security.Provider.Vault.IVault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Tallatra.Kaas.Security.Provider.Vault.LocalKey> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Wrap (p0, p1));
		}

		IntPtr id_wrap_Lcom_tallatra_kaas_security_provider_vault_LocalKey_Z;
		/// <summary>
		/// Same call shape as Unwrap: one key and one boolean are passed, and one key is returned,
		/// using the method name wrap.
		/// </summary>
		public unsafe Com.Tallatra.Kaas.Security.Provider.Vault.LocalKey Wrap (Com.Tallatra.Kaas.Security.Provider.Vault.LocalKey p0, bool p1)
		{
			if (id_wrap_Lcom_tallatra_kaas_security_provider_vault_LocalKey_Z == IntPtr.Zero)
				id_wrap_Lcom_tallatra_kaas_security_provider_vault_LocalKey_Z = JNIEnv.GetMethodID (class_ref, "wrap", "(Lcom/tallatra/kaas/security/provider/vault/LocalKey;Z)Lcom/tallatra/kaas/security/provider/vault/LocalKey;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			return global::Java.Lang.Object.GetObject<Com.Tallatra.Kaas.Security.Provider.Vault.LocalKey> (JNIEnv.CallObjectMethod  (Handle, id_wrap_Lcom_tallatra_kaas_security_provider_vault_LocalKey_Z, __args), JniHandleOwnership.TransferLocalRef);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.tallatra.kaas.security.provider.vault']/class[@name='Vault$VaultState']"
	[global::Android.Runtime.Register ("com/tallatra/kaas/security/provider/vault/Vault$VaultState", DoNotGenerateAcw=true)]
	public sealed class VaultVaultState : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.tallatra.kaas.security.provider.vault']/class[@name='Vault$VaultState']/field[@name='CORRUPTED']"
		[Register ("CORRUPTED")]
		public static Com.Tallatra.Kaas.Security.Provider.Vault.VaultVaultState Corrupted {
			get {
				// Each read fetches the CORRUPTED constant from the Java enum's static field.
				const string __id = "CORRUPTED.Lcom/tallatra/kaas/security/provider/vault/Vault$VaultState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Tallatra.Kaas.Security.Provider.Vault.VaultVaultState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tallatra.kaas.security.provider.vault']/class[@name='Vault$VaultState']/field[@name='VALID']"
		[Register ("VALID")]
		public static Com.Tallatra.Kaas.Security.Provider.Vault.VaultVaultState Valid {
			get {
				// Each read fetches the VALID constant from the Java enum's static field.
				const string __id = "VALID.Lcom/tallatra/kaas/security/provider/vault/Vault$VaultState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Tallatra.Kaas.Security.Provider.Vault.VaultVaultState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/security/provider/vault/Vault$VaultState", typeof (VaultVaultState));

		/// <summary>
		/// Handle of the Java enum class, resolved through _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Internal, so instances only ever wrap existing Java enum constants and are never built
		/// from .NET.
		/// </summary>
		internal VaultVaultState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.provider.vault']/class[@name='Vault$VaultState']/method[@name='isValid' and count(parameter)=0]"
		public unsafe bool IsValid {
			[Register ("isValid", "()Z", "")]
			get {
				// Each read calls Java isValid on this constant. No arguments are passed, so the
				// finally block has nothing to release.
				const string __id = "isValid.()Z";
				try {
					return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.provider.vault']/class[@name='Vault$VaultState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/tallatra/kaas/security/provider/vault/Vault$VaultState;", "")]
		public static unsafe Com.Tallatra.Kaas.Security.Provider.Vault.VaultVaultState ValueOf (string name)
		{
			// The name becomes a Java string local reference, deleted in the finally block even
			// when valueOf throws. Java's valueOf throws for a name that matches no constant.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/tallatra/kaas/security/provider/vault/Vault$VaultState;", __args);
				return global::Java.Lang.Object.GetObject<Com.Tallatra.Kaas.Security.Provider.Vault.VaultVaultState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.provider.vault']/class[@name='Vault$VaultState']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/tallatra/kaas/security/provider/vault/Vault$VaultState;", "")]
		public static unsafe Com.Tallatra.Kaas.Security.Provider.Vault.VaultVaultState[] Values ()
		{
			// Calls Java values(), which returns a new array on every call, then copies its
			// elements into a managed array of wrappers.
			return (Com.Tallatra.Kaas.Security.Provider.Vault.VaultVaultState[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/tallatra/kaas/security/provider/vault/Vault$VaultState;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Tallatra.Kaas.Security.Provider.Vault.VaultVaultState));
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.tallatra.kaas.security.provider.vault']/class[@name='LocalKey']"
	[global::Android.Runtime.Register ("com/tallatra/kaas/security/provider/vault/LocalKey", DoNotGenerateAcw=true)]
	public abstract class LocalKey : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tallatra.kaas.security.provider.vault']/class[@name='LocalKey']/field[@name='encrypted']"
		[Register ("encrypted")]
		protected global::System.Collections.Generic.IList<byte> Encrypted {
			get {
				// Reads the instance field encrypted, whose signature [B is a Java byte array, and
				// returns it as a list of bytes.
				const string __id = "encrypted.[B";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set  {
				const string __id = "encrypted.[B";
				// The value is put into a new Java array local reference. Once the field has been
				// set that reference is no longer needed, so the finally block deletes it.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/security/provider/vault/LocalKey", typeof (LocalKey));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java LocalKey handle without creating a new Java object.
		/// </summary>
		protected LocalKey (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tallatra.kaas.security.provider.vault']/class[@name='LocalKey']/constructor[@name='LocalKey' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LocalKey () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// A nonzero handle means the Java side has already created this object and bound this
			// peer, so no second Java instance is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type lets a derived managed type get an instance of its own Java
			// class.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle is bound before FinishCreateInstance runs the Java constructor, so
			// callbacks made during that constructor already find this peer.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate cb_getEncrypted;
		static Delegate GetGetEncryptedHandler ()
		{
			if (cb_getEncrypted == null)
				cb_getEncrypted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEncrypted);
			return cb_getEncrypted;
		}

		static IntPtr n_GetEncrypted (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tallatra.Kaas.Security.Provider.Vault.LocalKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed override's byte array is copied into a new Java array, which is returned
			// to the Java caller.
			return JNIEnv.NewArray (__this.GetEncrypted ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.provider.vault']/class[@name='LocalKey']/method[@name='getEncrypted' and count(parameter)=0]"
		[Register ("getEncrypted", "()[B", "GetGetEncryptedHandler")]
		public unsafe virtual byte[] GetEncrypted ()
		{
			const string __id = "getEncrypted.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the returned Java array into a new managed byte array, so changing the
				// returned bytes does not change the Java field.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate cb_setEncrypted_arrayB;
		static Delegate GetSetEncrypted_arrayBHandler ()
		{
			if (cb_setEncrypted_arrayB == null)
				cb_setEncrypted_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEncrypted_arrayB);
			return cb_setEncrypted_arrayB;
		}

		static void n_SetEncrypted_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_encrypted)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tallatra.Kaas.Security.Provider.Vault.LocalKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java array is copied into a managed array before the override runs. A null Java
			// array gives null here.
			var encrypted = (byte[]) JNIEnv.GetArray (native_encrypted, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetEncrypted (encrypted);
			// Copies the override's changes to the bytes back into the caller's Java array, so
			// Java sees them. This is skipped when the array was null.
			if (encrypted != null)
				JNIEnv.CopyArray (encrypted, native_encrypted);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.provider.vault']/class[@name='LocalKey']/method[@name='setEncrypted' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setEncrypted", "([B)V", "GetSetEncrypted_arrayBHandler")]
		public unsafe virtual void SetEncrypted (byte[] encrypted)
		{
			const string __id = "setEncrypted.([B)V";
			// The managed bytes are copied into a new Java array, because Java cannot use the
			// managed array directly.
			IntPtr native_encrypted = JNIEnv.NewArray (encrypted);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_encrypted);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (encrypted != null) {
					// Copies back any change the Java method made to the array contents into the
					// caller's array, then deletes the local reference. The delete is skipped for
					// a null array.
					JNIEnv.CopyArray (native_encrypted, encrypted);
					JNIEnv.DeleteLocalRef (native_encrypted);
				}
				// Keeps the array reachable until the call and the copy back have finished.
				global::System.GC.KeepAlive (encrypted);
			}
		}

	}

	[global::Android.Runtime.Register ("com/tallatra/kaas/security/provider/vault/LocalKey", DoNotGenerateAcw=true)]
	internal class LocalKeyInvoker : LocalKey {

		public LocalKeyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {
		}

		/// <summary>
		/// Own table keyed to this invoker type, so member lookups report this type as the managed
		/// peer.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/security/provider/vault/LocalKey", typeof (LocalKeyInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.tallatra.kaas.security.provider.vault']/class[@name='LollipopTeeVault']"
	[global::Android.Runtime.Register ("com/tallatra/kaas/security/provider/vault/LollipopTeeVault", DoNotGenerateAcw=true)]
	public class LollipopTeeVault : Com.Tallatra.Kaas.Security.Provider.Vault.TeeVault {

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java LollipopTeeVault handle without creating a new Java object.
		/// </summary>
		protected LollipopTeeVault (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tallatra.kaas.security.provider.vault']/class[@name='LollipopTeeVault']/constructor[@name='LollipopTeeVault' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe LollipopTeeVault (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";
			// A handle that is already set means the Java side created this object first, so
			// construction stops here.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binds the handle before the Java constructor runs in FinishCreateInstance, so
				// callbacks made during construction reach this peer.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the context's managed wrapper alive until the Java constructor has
				// returned, so its handle stays valid for the call.
				global::System.GC.KeepAlive (context);
			}
		}

		static Delegate cb_checkVaultState;
		static Delegate GetCheckVaultStateHandler ()
		{
			if (cb_checkVaultState == null)
				cb_checkVaultState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CheckVaultState);
			return cb_checkVaultState;
		}

		/// <summary>
		/// Entry point for calls from Java into a managed override of CheckVaultState. The result
		/// is returned as a new local reference.
		/// </summary>
		static IntPtr n_CheckVaultState (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tallatra.Kaas.Security.Provider.Vault.LollipopTeeVault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CheckVaultState ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.provider.vault']/class[@name='LollipopTeeVault']/method[@name='checkVaultState' and count(parameter)=0]"
		[Register ("checkVaultState", "()Lcom/tallatra/kaas/security/provider/vault/Vault$VaultState;", "GetCheckVaultStateHandler")]
		public unsafe override global::Com.Tallatra.Kaas.Security.Provider.Vault.VaultVaultState CheckVaultState ()
		{
			const string __id = "checkVaultState.()Lcom/tallatra/kaas/security/provider/vault/Vault$VaultState;";
			try {
				// Calls checkVaultState on the Java object and wraps the returned enum constant,
				// taking over its local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Com.Tallatra.Kaas.Security.Provider.Vault.VaultVaultState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_initializeVault_Z;
		static Delegate GetInitializeVault_ZHandler ()
		{
			if (cb_initializeVault_Z == null)
				cb_initializeVault_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_InitializeVault_Z);
			return cb_initializeVault_Z;
		}

		/// <summary>
		/// Forwards the Java boolean unchanged to the managed InitializeVault.
		/// </summary>
		static void n_InitializeVault_Z (IntPtr jnienv, IntPtr native__this, bool requestUserAuthentication)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Tallatra.Kaas.Security.Provider.Vault.LollipopTeeVault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InitializeVault (requestUserAuthentication);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.provider.vault']/class[@name='LollipopTeeVault']/method[@name='initializeVault' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("initializeVault", "(Z)V", "GetInitializeVault_ZHandler")]
		public unsafe override void InitializeVault (bool requestUserAuthentication)
		{
			const string __id = "initializeVault.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The flag is the only argument and is passed by value as a JNI boolean.
			__args [0] = new JniArgumentValue (requestUserAuthentication);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Resolves LollipopTeeVault's Java class. All field, method and constructor lookups in
		/// this class go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/security/provider/vault/LollipopTeeVault", typeof (LollipopTeeVault));
	}

}
