/*
 * Exposes a Java class to .NET by forwarding each call across JNI. The managed Load, Save and
 * Reset methods pack their arguments into a stack-allocated JniArgumentValue array. They then
 * invoke the Java method by name and signature through the shared _members table and turn any
 * returned Java string into a .NET string. The reverse path runs when Java calls a method that a
 * managed subclass overrides: a Get...Handler method lazily builds a delegate around an n_ method,
 * which wraps the raw JNI handles as managed objects and calls the virtual managed method. The
 * nested KeyAlias type mirrors a Java enum, reading its constants and calling valueOf and values
 * as static Java members. The constructor must create the Java object first, since every forwarded
 * call runs against that object's handle.
 */
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;

namespace Com.Tallatra.Kaas.Security.Provider.Storage
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tallatra.kaas.security.provider.storage']/class[@name='EncryptedKeyStorage']"
	[global::Android.Runtime.Register ("com/tallatra/kaas/security/provider/storage/EncryptedKeyStorage", DoNotGenerateAcw=true)]
	public class EncryptedKeyStorage : global::Java.Lang.Object {
		/// <summary>
		/// Binds this type to its Java class by JNI name. Every method and constructor call in the
		/// outer class looks up its Java member here by a string of name plus JNI signature, so
		/// those strings must match the Java side exactly or the lookup fails at run time rather
		/// than at build.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/security/provider/storage/EncryptedKeyStorage", typeof (EncryptedKeyStorage));

		/// <summary>
		/// Raw handle of the Java class object held by _members, for code that needs the jclass
		/// itself.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object; transfer says whether this wrapper
		/// takes over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected EncryptedKeyStorage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached callback delegates, one per overridable Java method. Each stays null until Java
		/// first asks for the managed override through the matching Get...Handler, which then fills
		/// it once.
		/// </summary>
		static Delegate? cb_load_Lcom_tallatra_kaas_security_provider_storage_EncryptedKeyStorage_KeyAlias_;
		static Delegate? cb_load_Lcom_tallatra_kaas_security_SecurityController_LocalKeyAlias_Z;
		static Delegate? cb_reset;
		static Delegate? cb_save_Lcom_tallatra_kaas_security_provider_storage_EncryptedKeyStorage_KeyAlias_Ljava_lang_String_;
		static Delegate? cb_save_Lcom_tallatra_kaas_security_SecurityController_LocalKeyAlias_Ljava_lang_String_Z;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.provider.storage']/class[@name='EncryptedKeyStorage']/method[@name='load' and count(parameter)=1 and parameter[1][@type='com.tallatra.kaas.security.provider.storage.EncryptedKeyStorage.KeyAlias']]"
		[Register ("load", "(Lcom/tallatra/kaas/security/provider/storage/EncryptedKeyStorage$KeyAlias;)Ljava/lang/String;", "GetLoad_Lcom_tallatra_kaas_security_provider_storage_EncryptedKeyStorage_KeyAlias_Handler")]
		public virtual unsafe string? Load (global::Com.Tallatra.Kaas.Security.Provider.Storage.EncryptedKeyStorage.KeyAlias keyAlias)
		{
			try {
				// The single JNI argument lives on the stack and is gone when the method returns,
				// so nothing is allocated on the heap for the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null keyAlias is not rejected here; it reaches Java as a null reference
				// (IntPtr.Zero).
				__args [0] = new JniArgumentValue ((keyAlias == null) ? IntPtr.Zero : ((global::Java.Lang.Object) keyAlias).Handle);
				// The key "load." plus this signature selects the one-argument Java overload; the
				// result is a local reference to a java.lang.String, which may be null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("load.(Lcom/tallatra/kaas/security/provider/storage/EncryptedKeyStorage$KeyAlias;)Ljava/lang/String;", this, __args);
				// TransferLocalRef lets GetString free the local reference after copying the text;
				// a null Java result becomes a null .NET string, hence the string? return type.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps keyAlias reachable until the Java call has finished, so the GC cannot
				// collect the wrapper and release its handle while Java is still using it.
				global::System.GC.KeepAlive (keyAlias);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute above so the runtime can find the callback for
		/// load(KeyAlias) when a managed subclass overrides Load. The delegate is built on first
		/// call and cached in the static field.
		/// </summary>
		static Delegate GetLoad_Lcom_tallatra_kaas_security_provider_storage_EncryptedKeyStorage_KeyAlias_Handler ()
		{
			if (cb_load_Lcom_tallatra_kaas_security_provider_storage_EncryptedKeyStorage_KeyAlias_ == null)
				cb_load_Lcom_tallatra_kaas_security_provider_storage_EncryptedKeyStorage_KeyAlias_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Load_Lcom_tallatra_kaas_security_provider_storage_EncryptedKeyStorage_KeyAlias_);
			return cb_load_Lcom_tallatra_kaas_security_provider_storage_EncryptedKeyStorage_KeyAlias_;
		}

		/// <summary>
		/// Entry point from Java. It wraps native__this and the alias handle with DoNotTransfer
		/// because those references still belong to the JNI caller. It then calls the virtual Load
		/// and returns its result to Java as a new string reference.
		/// </summary>
		static IntPtr n_Load_Lcom_tallatra_kaas_security_provider_storage_EncryptedKeyStorage_KeyAlias_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyAlias)
		{
			global::Com.Tallatra.Kaas.Security.Provider.Storage.EncryptedKeyStorage __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Storage.EncryptedKeyStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tallatra.Kaas.Security.Provider.Storage.EncryptedKeyStorage.KeyAlias? keyAlias = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Storage.EncryptedKeyStorage.KeyAlias> (native_keyAlias, JniHandleOwnership.DoNotTransfer);
			// A null managed result turns into IntPtr.Zero here, so Java receives null.
			var __ret = JNIEnv.NewString (__this.Load (keyAlias));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.provider.storage']/class[@name='EncryptedKeyStorage']/method[@name='load' and count(parameter)=2 and parameter[1][@type='com.tallatra.kaas.security.SecurityController.LocalKeyAlias'] and parameter[2][@type='boolean']]"
		[Register ("load", "(Lcom/tallatra/kaas/security/SecurityController$LocalKeyAlias;Z)Ljava/lang/String;", "GetLoad_Lcom_tallatra_kaas_security_SecurityController_LocalKeyAlias_ZHandler")]
		public virtual unsafe string? Load (global::Com.Tallatra.Kaas.Security.SecurityControllerLocalKeyAlias localKeyAlias, bool integrity)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Same null handling as the one-argument Load: a null alias is passed on as a null
				// reference.
				__args [0] = new JniArgumentValue ((localKeyAlias == null) ? IntPtr.Zero : ((global::Java.Lang.Object) localKeyAlias).Handle);
				__args [1] = new JniArgumentValue (integrity);
				// This signature selects the two-argument overload taking
				// SecurityController$LocalKeyAlias and a boolean; it is a separate Java method
				// from load(KeyAlias) despite the shared name.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("load.(Lcom/tallatra/kaas/security/SecurityController$LocalKeyAlias;Z)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (localKeyAlias);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Same lazy create-and-cache pattern as the one-argument handler, but for the
		/// (LocalKeyAlias, boolean) overload.
		/// </summary>
		static Delegate GetLoad_Lcom_tallatra_kaas_security_SecurityController_LocalKeyAlias_ZHandler ()
		{
			if (cb_load_Lcom_tallatra_kaas_security_SecurityController_LocalKeyAlias_Z == null)
				cb_load_Lcom_tallatra_kaas_security_SecurityController_LocalKeyAlias_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_Load_Lcom_tallatra_kaas_security_SecurityController_LocalKeyAlias_Z);
			return cb_load_Lcom_tallatra_kaas_security_SecurityController_LocalKeyAlias_Z;
		}

		/// <summary>
		/// Callback for the two-argument load; the boolean arrives already converted and is passed
		/// through unchanged.
		/// </summary>
		static IntPtr n_Load_Lcom_tallatra_kaas_security_SecurityController_LocalKeyAlias_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_localKeyAlias, bool integrity)
		{
			global::Com.Tallatra.Kaas.Security.Provider.Storage.EncryptedKeyStorage __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Storage.EncryptedKeyStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tallatra.Kaas.Security.SecurityControllerLocalKeyAlias? localKeyAlias = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.SecurityControllerLocalKeyAlias> (native_localKeyAlias, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.NewString (__this.Load (localKeyAlias, integrity));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath class reference: path="/api/package[@name='com.tallatra.kaas.security.provider.storage']/class[@name='EncryptedKeyStorage']/class[@name='EncryptedKeyStorage.KeyAlias']"
		[global::Android.Runtime.Register ("com/tallatra/kaas/security/provider/storage/EncryptedKeyStorage$KeyAlias", DoNotGenerateAcw=true)]
		public sealed class KeyAlias : global::Java.Lang.Enum {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.tallatra.kaas.security.provider.storage']/class[@name='EncryptedKeyStorage']/class[@name='EncryptedKeyStorage.KeyAlias']/field[@name='PROTECTED_KEYPAIR']"
			[Register ("PROTECTED_KEYPAIR")]
			public static global::Com.Tallatra.Kaas.Security.Provider.Storage.EncryptedKeyStorage.KeyAlias ProtectedKeypair {
				// Each read fetches the static field from Java again and wraps it; the ! asserts
				// the value is non-null.
				get {
					// Field name plus JNI type descriptor; renaming the Java constant breaks this
					// lookup at run time only.
					const string __id = "PROTECTED_KEYPAIR.Lcom/tallatra/kaas/security/provider/storage/EncryptedKeyStorage$KeyAlias;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					// The wrapper takes ownership of the local reference returned by
					// GetObjectValue.
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Storage.EncryptedKeyStorage.KeyAlias> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.tallatra.kaas.security.provider.storage']/class[@name='EncryptedKeyStorage']/class[@name='EncryptedKeyStorage.KeyAlias']/field[@name='UNPROTECTED_KEYPAIR']"
			[Register ("UNPROTECTED_KEYPAIR")]
			public static global::Com.Tallatra.Kaas.Security.Provider.Storage.EncryptedKeyStorage.KeyAlias UnprotectedKeypair {
				// Same lookup as ProtectedKeypair, for the UNPROTECTED_KEYPAIR constant.
				get {
					const string __id = "UNPROTECTED_KEYPAIR.Lcom/tallatra/kaas/security/provider/storage/EncryptedKeyStorage$KeyAlias;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Storage.EncryptedKeyStorage.KeyAlias> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// A separate member table bound to the nested Java class ending in $KeyAlias. Inside
			/// KeyAlias the name _members resolves to this field, so the constant getters above
			/// read from the nested class, not the outer one.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/security/provider/storage/EncryptedKeyStorage$KeyAlias", typeof (KeyAlias));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so only the runtime wraps existing Java enum instances; managed code
			/// cannot create new constants.
			/// </summary>
			internal KeyAlias (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.provider.storage']/class[@name='EncryptedKeyStorage.KeyAlias']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/tallatra/kaas/security/provider/storage/EncryptedKeyStorage$KeyAlias;", "")]
			public static unsafe global::Com.Tallatra.Kaas.Security.Provider.Storage.EncryptedKeyStorage.KeyAlias? ValueOf (string name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/tallatra/kaas/security/provider/storage/EncryptedKeyStorage$KeyAlias;";
				// The name becomes a Java string local reference, created before the try so the
				// finally block can always release it.
				var native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Java's Enum.valueOf throws for a name that matches no constant;
					// ValueOf("PROTECTED_KEYPAIR") returns the same Java constant that
					// ProtectedKeypair reads.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Storage.EncryptedKeyStorage.KeyAlias> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Freed even when Java throws, so repeated failing lookups do not pile up
					// local references.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.provider.storage']/class[@name='EncryptedKeyStorage.KeyAlias']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/tallatra/kaas/security/provider/storage/EncryptedKeyStorage$KeyAlias;", "")]
			public static unsafe global::Com.Tallatra.Kaas.Security.Provider.Storage.EncryptedKeyStorage.KeyAlias[]? Values ()
			{
				const string __id = "values.()[Lcom/tallatra/kaas/security/provider/storage/EncryptedKeyStorage$KeyAlias;";
				// values takes no arguments, so no argument array is passed.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray copies the Java array into a new .NET array of wrappers and frees the
				// array reference; changing the returned array does not change Java's.
				return (global::Com.Tallatra.Kaas.Security.Provider.Storage.EncryptedKeyStorage.KeyAlias[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Tallatra.Kaas.Security.Provider.Storage.EncryptedKeyStorage.KeyAlias));
			}
		} // class EncryptedKeyStorage.KeyAlias

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.provider.storage']/class[@name='EncryptedKeyStorage']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "GetResetHandler")]
		public virtual unsafe void Reset ()
		{
			const string __id = "reset.()V";
			// No arguments and no result; the call goes to the Java reset method on this object.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the delegate Java uses to reach a managed override of Reset.
		/// </summary>
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Reset);
			return cb_reset;
		}

		/// <summary>
		/// Wraps the Java object without taking ownership of the reference and calls the virtual
		/// Reset.
		/// </summary>
		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tallatra.Kaas.Security.Provider.Storage.EncryptedKeyStorage __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Storage.EncryptedKeyStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Reset ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.provider.storage']/class[@name='EncryptedKeyStorage']/method[@name='save' and count(parameter)=2 and parameter[1][@type='com.tallatra.kaas.security.provider.storage.EncryptedKeyStorage.KeyAlias'] and parameter[2][@type='java.lang.String']]"
		[Register ("save", "(Lcom/tallatra/kaas/security/provider/storage/EncryptedKeyStorage$KeyAlias;Ljava/lang/String;)V", "GetSave_Lcom_tallatra_kaas_security_provider_storage_EncryptedKeyStorage_KeyAlias_Ljava_lang_String_Handler")]
		public virtual unsafe void Save (global::Com.Tallatra.Kaas.Security.Provider.Storage.EncryptedKeyStorage.KeyAlias keyAlias, string keyPair)
		{
			// Converted before the try so the finally block can always release it; a null keyPair
			// becomes a null Java reference.
			var native_keyPair = JNIEnv.NewString (keyPair);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((keyAlias == null) ? IntPtr.Zero : ((global::Java.Lang.Object) keyAlias).Handle);
				__args [1] = new JniArgumentValue (native_keyPair);
				// Selects the two-argument save overload taking EncryptedKeyStorage$KeyAlias and a
				// String.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("save.(Lcom/tallatra/kaas/security/provider/storage/EncryptedKeyStorage$KeyAlias;Ljava/lang/String;)V", this, __args);
			} finally {
				// The string reference is released first, then KeepAlive holds keyAlias until this
				// point, after the Java call has returned.
				JNIEnv.DeleteLocalRef (native_keyPair);
				global::System.GC.KeepAlive (keyAlias);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the delegate Java uses to reach a managed override of the
		/// two-argument Save.
		/// </summary>
		static Delegate GetSave_Lcom_tallatra_kaas_security_provider_storage_EncryptedKeyStorage_KeyAlias_Ljava_lang_String_Handler ()
		{
			if (cb_save_Lcom_tallatra_kaas_security_provider_storage_EncryptedKeyStorage_KeyAlias_Ljava_lang_String_ == null)
				cb_save_Lcom_tallatra_kaas_security_provider_storage_EncryptedKeyStorage_KeyAlias_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Save_Lcom_tallatra_kaas_security_provider_storage_EncryptedKeyStorage_KeyAlias_Ljava_lang_String_);
			return cb_save_Lcom_tallatra_kaas_security_provider_storage_EncryptedKeyStorage_KeyAlias_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback from Java for the two-argument save; the handles belong to the Java caller, so
		/// none is taken over.
		/// </summary>
		static void n_Save_Lcom_tallatra_kaas_security_provider_storage_EncryptedKeyStorage_KeyAlias_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyAlias, IntPtr native_keyPair)
		{
			global::Com.Tallatra.Kaas.Security.Provider.Storage.EncryptedKeyStorage __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Storage.EncryptedKeyStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tallatra.Kaas.Security.Provider.Storage.EncryptedKeyStorage.KeyAlias? keyAlias = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Storage.EncryptedKeyStorage.KeyAlias> (native_keyAlias, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a .NET string; a null reference gives null.
			string? keyPair = JNIEnv.GetString (native_keyPair, JniHandleOwnership.DoNotTransfer);
			__this.Save (keyAlias, keyPair);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.provider.storage']/class[@name='EncryptedKeyStorage']/method[@name='save' and count(parameter)=3 and parameter[1][@type='com.tallatra.kaas.security.SecurityController.LocalKeyAlias'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("save", "(Lcom/tallatra/kaas/security/SecurityController$LocalKeyAlias;Ljava/lang/String;Z)V", "GetSave_Lcom_tallatra_kaas_security_SecurityController_LocalKeyAlias_Ljava_lang_String_ZHandler")]
		public virtual unsafe void Save (global::Com.Tallatra.Kaas.Security.SecurityControllerLocalKeyAlias localKeyAlias, string key, bool integrity)
		{
			// Converted ahead of the try, and released in finally even if the Java call throws.
			var native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((localKeyAlias == null) ? IntPtr.Zero : ((global::Java.Lang.Object) localKeyAlias).Handle);
				__args [1] = new JniArgumentValue (native_key);
				__args [2] = new JniArgumentValue (integrity);
				// Selects the three-argument overload, whose first parameter is
				// SecurityController$LocalKeyAlias and whose last is a boolean.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("save.(Lcom/tallatra/kaas/security/SecurityController$LocalKeyAlias;Ljava/lang/String;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				global::System.GC.KeepAlive (localKeyAlias);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the delegate Java uses to reach a managed override of the
		/// three-argument Save.
		/// </summary>
		static Delegate GetSave_Lcom_tallatra_kaas_security_SecurityController_LocalKeyAlias_Ljava_lang_String_ZHandler ()
		{
			if (cb_save_Lcom_tallatra_kaas_security_SecurityController_LocalKeyAlias_Ljava_lang_String_Z == null)
				cb_save_Lcom_tallatra_kaas_security_SecurityController_LocalKeyAlias_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_V) n_Save_Lcom_tallatra_kaas_security_SecurityController_LocalKeyAlias_Ljava_lang_String_Z);
			return cb_save_Lcom_tallatra_kaas_security_SecurityController_LocalKeyAlias_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Callback for the three-argument save. It wraps the alias, copies the string and passes
		/// the boolean to the virtual Save.
		/// </summary>
		static void n_Save_Lcom_tallatra_kaas_security_SecurityController_LocalKeyAlias_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_localKeyAlias, IntPtr native_key, bool integrity)
		{
			global::Com.Tallatra.Kaas.Security.Provider.Storage.EncryptedKeyStorage __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Provider.Storage.EncryptedKeyStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Tallatra.Kaas.Security.SecurityControllerLocalKeyAlias? localKeyAlias = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.SecurityControllerLocalKeyAlias> (native_localKeyAlias, JniHandleOwnership.DoNotTransfer);
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			__this.Save (localKeyAlias, key, integrity);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tallatra.kaas.security.provider.storage']/class[@name='EncryptedKeyStorage']/constructor[@name='EncryptedKeyStorage' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe EncryptedKeyStorage (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means a Java object already exists for this instance;
			// returning early avoids creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed to the Java constructor as a null reference.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Uses the runtime type of this, so for a managed subclass the Java class
				// registered for that subclass is created.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
				// The handle is stored before FinishCreateInstance so the Java constructor call
				// runs against this instance; these two calls must stay in this order.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps context reachable until the Java constructor has returned.
				global::System.GC.KeepAlive (context);
			}
		}

	}
}
