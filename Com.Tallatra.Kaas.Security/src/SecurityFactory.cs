/*
 * Exposes the Java enum SecurityFactory and its nested Config builder to managed code. Instance
 * reads the enum's INSTANCE static field. The two GetSecurityController overloads pass either an
 * Android Context or a Config to the Java method and return the resulting SecurityController as an
 * ISecurityController. ValueOf and Values are the enum's static lookups, by name and over all
 * constants. Config is built from a Context; its setters send ints and a TimeUnit to Java and
 * return the Config that Java returns, so calls can be chained before the Config goes to
 * GetSecurityController. All JNI access goes through the static _members tables, keyed by
 * "name.signature" strings that must match the Java declarations exactly.
 */
#pragma warning disable CS0672, CS1591, CS0114
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Security {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tallatra.kaas.security']/class[@name='SecurityFactory']"
	[global::Android.Runtime.Register ("com/tallatra/kaas/security/SecurityFactory", DoNotGenerateAcw=true)]
	public sealed class SecurityFactory : global::Java.Lang.Enum {


		/// <summary>
		/// Maps this property to the Java static field INSTANCE.
		/// </summary>
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Com.Tallatra.Kaas.Security.SecurityFactory Instance {
			get {
				// The key is the field name followed by its JNI type. A mismatch here fails only
				// at runtime, when the field lookup runs.
				const string __id = "INSTANCE.Lcom/tallatra/kaas/security/SecurityFactory;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// The field read returns a new local reference, and TransferLocalRef hands
				// ownership of it to the peer lookup. Every read goes back to Java; the value is
				// not cached on this side.
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.SecurityFactory> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Class reference of the Java enum, held by _members for the lifetime of the type;
		/// instances do not release it.
		/// </summary>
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
			// Uses the declared enum class as the threshold, not an object's runtime class as the
			// invoker does.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so managed code obtains instances only from Java, through Instance, ValueOf or
		/// Values.
		/// </summary>
		internal SecurityFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security']/class[@name='SecurityFactory']/method[@name='getSecurityController' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getSecurityController", "(Landroid/content/Context;)Lcom/tallatra/kaas/security/SecurityController;", "")]
		public unsafe global::Com.Tallatra.Kaas.Security.ISecurityController GetSecurityController (global::Android.Content.Context? context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Calls the method on this object, resolved by the key. The key must match the
				// Register signature above so that both name the same overload.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getSecurityController.(Landroid/content/Context;)Lcom/tallatra/kaas/security/SecurityController;", this, __args);
				// Java returns a local reference; GetObject takes it over and yields the managed
				// ISecurityController for it.
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.ISecurityController> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the managed context alive until the JNI call returns, so its handle cannot
				// be released while Java is still using it.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security']/class[@name='SecurityFactory']/method[@name='getSecurityController' and count(parameter)=1 and parameter[1][@type='SecurityFactory.Config']]"
		[global::Android.Runtime.Register ("getSecurityController", "(Lcom/tallatra/kaas/security/SecurityFactory$Config;)Lcom/tallatra/kaas/security/SecurityController;", "")]
		public unsafe global::Com.Tallatra.Kaas.Security.ISecurityController GetSecurityController (global::Com.Tallatra.Kaas.Security.SecurityFactory.Config? config)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same pattern as the Context overload. The two overloads differ only by parameter
				// type in the JNI signature, and that signature is what selects the Java method.
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getSecurityController.(Lcom/tallatra/kaas/security/SecurityFactory$Config;)Lcom/tallatra/kaas/security/SecurityController;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.ISecurityController> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (config);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security']/class[@name='SecurityFactory']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/tallatra/kaas/security/SecurityFactory;", "")]
		public static unsafe global::Com.Tallatra.Kaas.Security.SecurityFactory ValueOf (string? name)
		{
			// Turns the managed string into a new Java string local reference, which the finally
			// block deletes even when the call throws. An unknown name makes Java's enum valueOf
			// throw, and that surfaces here as an exception.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// A static call, so no instance is passed, only the name argument.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/tallatra/kaas/security/SecurityFactory;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.SecurityFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security']/class[@name='SecurityFactory']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/tallatra/kaas/security/SecurityFactory;", "")]
		public static unsafe global::Com.Tallatra.Kaas.Security.SecurityFactory[] Values ()
		{
			// The method takes no arguments, so null is passed in place of an argument array.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/tallatra/kaas/security/SecurityFactory;", null);
			// Java returns an array local reference. GetArray takes ownership of it and builds a
			// managed SecurityFactory array from its elements.
			return (global::Com.Tallatra.Kaas.Security.SecurityFactory[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Tallatra.Kaas.Security.SecurityFactory));
		}

		/// <summary>
		/// Ties this type to the Java class by JNI name. Every field read, instance call and static
		/// call above resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/security/SecurityFactory", typeof (SecurityFactory));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.tallatra.kaas.security']/class[@name='SecurityFactory.Config']"
		[global::Android.Runtime.Register ("com/tallatra/kaas/security/SecurityFactory$Config", DoNotGenerateAcw=true)]
		public class Config : global::Java.Lang.Object {

			/// <summary>
			/// new hides the inherited member of the same name, so this returns the Config class,
			/// named with the $ separator for nested classes.
			/// </summary>
			internal static new IntPtr class_ref {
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
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Config handle according to transfer, without creating a new
			/// Java object.
			/// </summary>
			protected Config (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tallatra.kaas.security']/class[@name='SecurityFactory.Config']/constructor[@name='SecurityFactory.Config' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
			[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
			public unsafe Config (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base is given no Java object, so Handle is normally zero here. If a handle
				// is already set, a Java object exists for this peer and a second one must not be
				// created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					// Passing the runtime type lets a managed subclass of Config get a matching
					// Java object. Start returns the new object as a local reference.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
					// SetHandle takes ownership of that reference before FinishCreateInstance,
					// which needs this peer's handle to complete construction with the same
					// arguments.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (context);
				}
			}

			/// <summary>
			/// Static cache for the callback delegate, shared by every Config.
			/// </summary>
			static Delegate? cb_setKeyguardValidity_ILjava_util_concurrent_TimeUnit_;
#pragma warning disable 0169
			static Delegate GetSetKeyguardValidity_ILjava_util_concurrent_TimeUnit_Handler ()
			{
				if (cb_setKeyguardValidity_ILjava_util_concurrent_TimeUnit_ == null)
					cb_setKeyguardValidity_ILjava_util_concurrent_TimeUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_SetKeyguardValidity_ILjava_util_concurrent_TimeUnit_);
				return cb_setKeyguardValidity_ILjava_util_concurrent_TimeUnit_;
			}

			/// <summary>
			/// Entry point for calls from Java into managed code. It wraps both pointers without
			/// taking ownership and forwards to the managed virtual SetKeyguardValidity, so an
			/// override in a subclass runs.
			/// </summary>
			static IntPtr n_SetKeyguardValidity_ILjava_util_concurrent_TimeUnit_ (IntPtr jnienv, IntPtr native__this, int keyguardValidity, IntPtr native_keyguardValidityUnit)
			{
				global::Com.Tallatra.Kaas.Security.SecurityFactory.Config __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.SecurityFactory.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Util.Concurrent.TimeUnit? keyguardValidityUnit = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.TimeUnit> (native_keyguardValidityUnit, JniHandleOwnership.DoNotTransfer);
				// The managed result goes back to Java as a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.SetKeyguardValidity (keyguardValidity, keyguardValidityUnit));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security']/class[@name='SecurityFactory.Config']/method[@name='setKeyguardValidity' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.util.concurrent.TimeUnit']]"
			[global::Android.Runtime.Register ("setKeyguardValidity", "(ILjava/util/concurrent/TimeUnit;)Lcom/tallatra/kaas/security/SecurityFactory$Config;", "GetSetKeyguardValidity_ILjava_util_concurrent_TimeUnit_Handler")]
			public virtual unsafe global::Com.Tallatra.Kaas.Security.SecurityFactory.Config SetKeyguardValidity (int keyguardValidity, global::Java.Util.Concurrent.TimeUnit keyguardValidityUnit)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// The int goes by value and is not range-checked here: SetKeyguardValidity(30,
					// TimeUnit.Seconds) sends [30, unit handle].
					__args [0] = new JniArgumentValue (keyguardValidity);
					__args [1] = new JniArgumentValue ((keyguardValidityUnit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) keyguardValidityUnit).Handle);
					// Dispatches on this object's Java class, so an override on the Java side
					// runs. The result is whatever Config Java returns.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setKeyguardValidity.(ILjava/util/concurrent/TimeUnit;)Lcom/tallatra/kaas/security/SecurityFactory$Config;", this, __args);
					// If Java returns the object it was called on, the peer lookup yields this
					// same managed Config, which is what makes chaining work.
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.SecurityFactory.Config> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Keeps the unit's managed wrapper alive until the call returns so its handle
					// stays valid; the int needs no such guard.
					global::System.GC.KeepAlive (keyguardValidityUnit);
				}
			}

			static Delegate? cb_setTlsHandshakeRetryStrategy_IILjava_util_concurrent_TimeUnit_;
#pragma warning disable 0169
			static Delegate GetSetTlsHandshakeRetryStrategy_IILjava_util_concurrent_TimeUnit_Handler ()
			{
				if (cb_setTlsHandshakeRetryStrategy_IILjava_util_concurrent_TimeUnit_ == null)
					cb_setTlsHandshakeRetryStrategy_IILjava_util_concurrent_TimeUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_L) n_SetTlsHandshakeRetryStrategy_IILjava_util_concurrent_TimeUnit_);
				return cb_setTlsHandshakeRetryStrategy_IILjava_util_concurrent_TimeUnit_;
			}

			/// <summary>
			/// Same forwarding as the keyguard callback, with two ints ahead of the unit pointer to
			/// match the marshal type's shape.
			/// </summary>
			static IntPtr n_SetTlsHandshakeRetryStrategy_IILjava_util_concurrent_TimeUnit_ (IntPtr jnienv, IntPtr native__this, int tlsHandshakeRetryNumber, int tlsHandshakeRetryDelayValue, IntPtr native_tlsHandshakeRetryDelayUnit)
			{
				global::Com.Tallatra.Kaas.Security.SecurityFactory.Config __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.SecurityFactory.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Util.Concurrent.TimeUnit? tlsHandshakeRetryDelayUnit = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.TimeUnit> (native_tlsHandshakeRetryDelayUnit, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetTlsHandshakeRetryStrategy (tlsHandshakeRetryNumber, tlsHandshakeRetryDelayValue, tlsHandshakeRetryDelayUnit));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security']/class[@name='SecurityFactory.Config']/method[@name='setTlsHandshakeRetryStrategy' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.util.concurrent.TimeUnit']]"
			[global::Android.Runtime.Register ("setTlsHandshakeRetryStrategy", "(IILjava/util/concurrent/TimeUnit;)Lcom/tallatra/kaas/security/SecurityFactory$Config;", "GetSetTlsHandshakeRetryStrategy_IILjava_util_concurrent_TimeUnit_Handler")]
			public virtual unsafe global::Com.Tallatra.Kaas.Security.SecurityFactory.Config SetTlsHandshakeRetryStrategy (int tlsHandshakeRetryNumber, int tlsHandshakeRetryDelayValue, global::Java.Util.Concurrent.TimeUnit tlsHandshakeRetryDelayUnit)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					// Order follows the JNI signature (IILjava/util/concurrent/TimeUnit;): retry
					// count, then delay value, then delay unit. SetTlsHandshakeRetryStrategy(3,
					// 500, TimeUnit.Milliseconds) packs [3, 500, unit handle].
					__args [0] = new JniArgumentValue (tlsHandshakeRetryNumber);
					__args [1] = new JniArgumentValue (tlsHandshakeRetryDelayValue);
					__args [2] = new JniArgumentValue ((tlsHandshakeRetryDelayUnit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tlsHandshakeRetryDelayUnit).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setTlsHandshakeRetryStrategy.(IILjava/util/concurrent/TimeUnit;)Lcom/tallatra/kaas/security/SecurityFactory$Config;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.SecurityFactory.Config> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					global::System.GC.KeepAlive (tlsHandshakeRetryDelayUnit);
				}
			}

			static Delegate? cb_setTlsHandshakeTimeout_ILjava_util_concurrent_TimeUnit_;
#pragma warning disable 0169
			/// <summary>
			/// Same lazy delegate creation as the other handlers. It shares the int-plus-object
			/// marshal type with the keyguard setter because both Java signatures have that shape.
			/// </summary>
			static Delegate GetSetTlsHandshakeTimeout_ILjava_util_concurrent_TimeUnit_Handler ()
			{
				if (cb_setTlsHandshakeTimeout_ILjava_util_concurrent_TimeUnit_ == null)
					cb_setTlsHandshakeTimeout_ILjava_util_concurrent_TimeUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_SetTlsHandshakeTimeout_ILjava_util_concurrent_TimeUnit_);
				return cb_setTlsHandshakeTimeout_ILjava_util_concurrent_TimeUnit_;
			}

			static IntPtr n_SetTlsHandshakeTimeout_ILjava_util_concurrent_TimeUnit_ (IntPtr jnienv, IntPtr native__this, int tlsHandshakeTimeoutValue, IntPtr native_tlsHandshakeTimeoutUnit)
			{
				global::Com.Tallatra.Kaas.Security.SecurityFactory.Config __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.SecurityFactory.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Util.Concurrent.TimeUnit? tlsHandshakeTimeoutUnit = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.TimeUnit> (native_tlsHandshakeTimeoutUnit, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetTlsHandshakeTimeout (tlsHandshakeTimeoutValue, tlsHandshakeTimeoutUnit));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security']/class[@name='SecurityFactory.Config']/method[@name='setTlsHandshakeTimeout' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.util.concurrent.TimeUnit']]"
			[global::Android.Runtime.Register ("setTlsHandshakeTimeout", "(ILjava/util/concurrent/TimeUnit;)Lcom/tallatra/kaas/security/SecurityFactory$Config;", "GetSetTlsHandshakeTimeout_ILjava_util_concurrent_TimeUnit_Handler")]
			public virtual unsafe global::Com.Tallatra.Kaas.Security.SecurityFactory.Config SetTlsHandshakeTimeout (int tlsHandshakeTimeoutValue, global::Java.Util.Concurrent.TimeUnit tlsHandshakeTimeoutUnit)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// Value and unit go to Java as two separate arguments with no conversion on
					// this side: SetTlsHandshakeTimeout(10, TimeUnit.Seconds) sends [10, unit
					// handle].
					__args [0] = new JniArgumentValue (tlsHandshakeTimeoutValue);
					__args [1] = new JniArgumentValue ((tlsHandshakeTimeoutUnit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tlsHandshakeTimeoutUnit).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setTlsHandshakeTimeout.(ILjava/util/concurrent/TimeUnit;)Lcom/tallatra/kaas/security/SecurityFactory$Config;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.SecurityFactory.Config> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					global::System.GC.KeepAlive (tlsHandshakeTimeoutUnit);
				}
			}

			/// <summary>
			/// Ties Config to the Java nested class by its JNI name. The keys used in every Config
			/// call are resolved against it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/security/SecurityFactory$Config", typeof (Config));
		}
	}
}
