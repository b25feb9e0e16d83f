/*
 * Wraps the Java class VirtualKey, a Serializable object with eight read/write values: four
 * strings (ActionsAllowedMask, BluetoothName, Id, VehicleId), two longs (SerialNumber,
 * VirtualKeyVersion), an int (NumberOfActionsAllowed) and a bool (EnableUserAuthenticated). Calls
 * run in two directions. Each property accessor calls its Java accessor through the shared
 * _members cache, and each static cb_/n_ pair lets a Java call to that accessor reach a managed
 * override. The parameterless constructor creates a new Java object, while the protected one wraps
 * an object that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.ComponentModel;
using System.Diagnostics;
using Java.Util;

namespace Com.Tallatra.Kaas.Library.External {
	/// <summary>
	/// DoNotGenerateAcw=true marks the Java class as already present in the library, so no Java
	/// wrapper class is emitted for this type itself.
	/// </summary>
	[global::Android.Runtime.Register ("com/tallatra/kaas/library/external/VirtualKey", DoNotGenerateAcw=true)]
	public class VirtualKey : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Per-type cache of the JNI class reference and method IDs, keyed by the JNI class name;
		/// every accessor below resolves its Java method through it, so the name must match the
		/// Java class exactly or each lookup fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/library/external/VirtualKey", typeof (VirtualKey));

		/// <summary>
		/// Raw JNI class handle; new hides the base member so callers get VirtualKey's class rather
		/// than java.lang.Object's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this binding
		/// declares; the runtime compares them with an instance's actual type when it dispatches
		/// calls for subclasses.
		/// </summary>
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating an object; the runtime uses it when
		/// a Java VirtualKey reaches managed code, and transfer says whether this wrapper takes
		/// over that reference.
		/// </summary>
		protected VirtualKey (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='VirtualKey']/constructor[@name='VirtualKey' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public VirtualKey () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached, as when the Java side
			// created the object and this managed peer is being activated for it, so no second
			// Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() rather than typeof(VirtualKey) gives a managed subclass an
				// instance of its own Java type, so Java calls on the object can reach its
				// overrides.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef hands the new local reference to this wrapper, which keeps its
				// own reference from then on; the handle is set before the Java constructor runs
				// in the next step.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object allocated above; because the
				// handle is already set, Java code that calls back during construction can find
				// this managed peer.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the Java-to-managed getActionsAllowedMask path; it is created on first
		/// request and reused afterwards, and each cb_ field below follows the same pattern for its
		/// own accessor.
		/// </summary>
		static Delegate? cb_getActionsAllowedMask;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute and called by the runtime when it registers
		/// native methods for a Java type built from a managed subclass.
		/// JNINativeWrapper.CreateDelegate wraps n_GetActionsAllowedMask so that a managed
		/// exception is passed to Java rather than crossing the JNI boundary unhandled.
		/// </summary>
		static Delegate GetGetActionsAllowedMaskHandler () {
			if (cb_getActionsAllowedMask == null)
				cb_getActionsAllowedMask = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActionsAllowedMask);
			return cb_getActionsAllowedMask;
		}

		/// <summary>
		/// Entry point from Java: finds the managed peer for native__this without taking over the
		/// reference, which belongs to the calling JNI frame, then reads the property, which may be
		/// overridden.
		/// </summary>
		static IntPtr n_GetActionsAllowedMask (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tallatra.Kaas.Library.External.VirtualKey __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.VirtualKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new Java string reference to the caller; a null ActionsAllowedMask becomes
			// a zero handle, which Java sees as null.
			return JNIEnv.NewString (__this.ActionsAllowedMask);
		}
#pragma warning restore 0169

		static Delegate? cb_setActionsAllowedMask_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetActionsAllowedMask_Ljava_lang_String_Handler () {
			if (cb_setActionsAllowedMask_Ljava_lang_String_ == null)
				cb_setActionsAllowedMask_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetActionsAllowedMask_Ljava_lang_String_);
			return cb_setActionsAllowedMask_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path of the setter: turns the incoming Java string into a managed one and
		/// assigns it through the property, so a subclass override runs.
		/// </summary>
		static void n_SetActionsAllowedMask_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tallatra.Kaas.Library.External.VirtualKey __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.VirtualKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves native_p0 owned by the caller; a Java null yields a managed
			// null, and the ! only silences the nullability warning.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ActionsAllowedMask = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='VirtualKey']/method[@name='getActionsAllowedMask' and count(parameter)=0]"
		public virtual unsafe string? ActionsAllowedMask {
			// Names the Java method, its JNI signature (no arguments, returns java.lang.String)
			// and the handler that builds the reverse-path delegate.
			[Register ("getActionsAllowedMask", "()Ljava/lang/String;", "GetGetActionsAllowedMaskHandler")]
			get {
				// Key in name.signature form under which _members looks up and caches the Java
				// method ID; it has to stay in step with the Register attribute.
				const string __id = "getActionsAllowedMask.()Ljava/lang/String;";

				// Dispatches virtually, so an override of getActionsAllowedMask in a Java subclass
				// also runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString release the returned local reference after
				// copying the text; a Java null comes back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='VirtualKey']/method[@name='setActionsAllowedMask' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setActionsAllowedMask", "(Ljava/lang/String;)V", "GetSetActionsAllowedMask_Ljava_lang_String_Handler")]
			set {
				const string __id = "setActionsAllowedMask.(Ljava/lang/String;)V";

				// The Java copy of value is a local reference; the finally block deletes it even
				// when the Java call throws, so repeated sets do not fill the JNI local reference
				// table.
				var native_value = JNIEnv.NewString (value);
				try {
					// One-slot argument buffer on the stack; stackalloc needs an unsafe context,
					// which is why each property in this class is declared unsafe.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same lazy delegate pattern as cb_getActionsAllowedMask, here for getBluetoothName.
		/// </summary>
		static Delegate? cb_getBluetoothName;
#pragma warning disable 0169
		static Delegate GetGetBluetoothNameHandler () {
			if (cb_getBluetoothName == null)
				cb_getBluetoothName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBluetoothName);
			return cb_getBluetoothName;
		}

		static IntPtr n_GetBluetoothName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tallatra.Kaas.Library.External.VirtualKey __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.VirtualKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Like the other string callbacks, it returns a fresh Java string built from the
			// managed value.
			return JNIEnv.NewString (__this.BluetoothName);
		}
#pragma warning restore 0169

		static Delegate? cb_setBluetoothName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetBluetoothName_Ljava_lang_String_Handler () {
			if (cb_setBluetoothName_Ljava_lang_String_ == null)
				cb_setBluetoothName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBluetoothName_Ljava_lang_String_);
			return cb_setBluetoothName_Ljava_lang_String_;
		}

		static void n_SetBluetoothName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tallatra.Kaas.Library.External.VirtualKey __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.VirtualKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string is copied into managed memory here; the reference itself stays with
			// the JNI caller.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.BluetoothName = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='VirtualKey']/method[@name='getBluetoothName' and count(parameter)=0]"
		public virtual unsafe string? BluetoothName {
			// Same no-argument, String-returning signature as the other three string getters.
			[Register ("getBluetoothName", "()Ljava/lang/String;", "GetGetBluetoothNameHandler")]
			get {
				const string __id = "getBluetoothName.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='VirtualKey']/method[@name='setBluetoothName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setBluetoothName", "(Ljava/lang/String;)V", "GetSetBluetoothName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setBluetoothName.(Ljava/lang/String;)V";

				// Create, pass and delete follows the ActionsAllowedMask setter; a null name
				// reaches Java as null.
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_isEnableUserAuthenticated;
#pragma warning disable 0169
		/// <summary>
		/// Handler for Java isEnableUserAuthenticated; _JniMarshal_PP_Z is the delegate shape that
		/// returns a bool, JNI type Z.
		/// </summary>
		static Delegate GetIsEnableUserAuthenticatedHandler () {
			if (cb_isEnableUserAuthenticated == null)
				cb_isEnableUserAuthenticated = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEnableUserAuthenticated);
			return cb_isEnableUserAuthenticated;
		}

		static bool n_IsEnableUserAuthenticated (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tallatra.Kaas.Library.External.VirtualKey __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.VirtualKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Primitive results go straight back to Java; no reference is created or released.
			return __this.EnableUserAuthenticated;
		}
#pragma warning restore 0169

		static Delegate? cb_setEnableUserAuthenticated_Z;
#pragma warning disable 0169
		static Delegate GetSetEnableUserAuthenticated_ZHandler () {
			if (cb_setEnableUserAuthenticated_Z == null)
				cb_setEnableUserAuthenticated_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetEnableUserAuthenticated_Z);
			return cb_setEnableUserAuthenticated_Z;
		}

		/// <summary>
		/// p0 already arrives as a managed bool, so unlike the string setters there is nothing to
		/// convert or clean up.
		/// </summary>
		static void n_SetEnableUserAuthenticated_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Tallatra.Kaas.Library.External.VirtualKey __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.VirtualKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EnableUserAuthenticated = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='VirtualKey']/method[@name='isEnableUserAuthenticated' and count(parameter)=0]"
		public virtual unsafe bool EnableUserAuthenticated {
			// The Java getter uses the is prefix, which the property name drops.
			[Register ("isEnableUserAuthenticated", "()Z", "GetIsEnableUserAuthenticatedHandler")]
			get {
				const string __id = "isEnableUserAuthenticated.()Z";

				// InvokeVirtualBooleanMethod returns the Java boolean as a bool with no reference
				// to release.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='VirtualKey']/method[@name='setEnableUserAuthenticated' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEnableUserAuthenticated", "(Z)V", "GetSetEnableUserAuthenticated_ZHandler")]
			set {
				const string __id = "setEnableUserAuthenticated.(Z)V";

				// Primitive arguments are copied into the buffer by value, so this setter needs no
				// try/finally.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate for getId, built the same way as the other string getters' delegates.
		/// </summary>
		static Delegate? cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler () {
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
			return cb_getId;
		}

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tallatra.Kaas.Library.External.VirtualKey __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.VirtualKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		static Delegate? cb_setId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetId_Ljava_lang_String_Handler () {
			if (cb_setId_Ljava_lang_String_ == null)
				cb_setId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetId_Ljava_lang_String_);
			return cb_setId_Ljava_lang_String_;
		}

		static void n_SetId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tallatra.Kaas.Library.External.VirtualKey __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.VirtualKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java null id arrives here as a managed null and is assigned as such.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Id = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='VirtualKey']/method[@name='getId' and count(parameter)=0]"
		public virtual unsafe string? Id {
			// Maps Java getId/setId to the Id property.
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				const string __id = "getId.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='VirtualKey']/method[@name='setId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setId", "(Ljava/lang/String;)V", "GetSetId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setId.(Ljava/lang/String;)V";

				// As in the other string setters, a null Id becomes a zero handle, which Java
				// receives as null.
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getNumberOfActionsAllowed;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PP_I is the int-returning delegate shape, matching JNI type I.
		/// </summary>
		static Delegate GetGetNumberOfActionsAllowedHandler () {
			if (cb_getNumberOfActionsAllowed == null)
				cb_getNumberOfActionsAllowed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetNumberOfActionsAllowed);
			return cb_getNumberOfActionsAllowed;
		}

		static int n_GetNumberOfActionsAllowed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tallatra.Kaas.Library.External.VirtualKey __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.VirtualKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed int directly as the Java int.
			return __this.NumberOfActionsAllowed;
		}
#pragma warning restore 0169

		static Delegate? cb_setNumberOfActionsAllowed_I;
#pragma warning disable 0169
		static Delegate GetSetNumberOfActionsAllowed_IHandler () {
			if (cb_setNumberOfActionsAllowed_I == null)
				cb_setNumberOfActionsAllowed_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetNumberOfActionsAllowed_I);
			return cb_setNumberOfActionsAllowed_I;
		}

		static void n_SetNumberOfActionsAllowed_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Tallatra.Kaas.Library.External.VirtualKey __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.VirtualKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.NumberOfActionsAllowed = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='VirtualKey']/method[@name='getNumberOfActionsAllowed' and count(parameter)=0]"
		public virtual unsafe int NumberOfActionsAllowed {
			[Register ("getNumberOfActionsAllowed", "()I", "GetGetNumberOfActionsAllowedHandler")]
			get {
				const string __id = "getNumberOfActionsAllowed.()I";

				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='VirtualKey']/method[@name='setNumberOfActionsAllowed' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setNumberOfActionsAllowed", "(I)V", "GetSetNumberOfActionsAllowed_IHandler")]
			set {
				const string __id = "setNumberOfActionsAllowed.(I)V";

				// The int goes into the argument buffer by value; there is no local reference to
				// delete.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getSerialNumber;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PP_J is the delegate shape for getters returning a JNI long, type J.
		/// </summary>
		static Delegate GetGetSerialNumberHandler () {
			if (cb_getSerialNumber == null)
				cb_getSerialNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetSerialNumber);
			return cb_getSerialNumber;
		}

		static long n_GetSerialNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tallatra.Kaas.Library.External.VirtualKey __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.VirtualKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the 64-bit value without narrowing.
			return __this.SerialNumber;
		}
#pragma warning restore 0169

		static Delegate? cb_setSerialNumber_J;
#pragma warning disable 0169
		static Delegate GetSetSerialNumber_JHandler () {
			if (cb_setSerialNumber_J == null)
				cb_setSerialNumber_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetSerialNumber_J);
			return cb_setSerialNumber_J;
		}

		static void n_SetSerialNumber_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Tallatra.Kaas.Library.External.VirtualKey __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.VirtualKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SerialNumber = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='VirtualKey']/method[@name='getSerialNumber' and count(parameter)=0]"
		public virtual unsafe long SerialNumber {
			// JNI J is Java's 64-bit long, so the property is long rather than int; a serial of
			// 5000000000, beyond int range, passes through unchanged.
			[Register ("getSerialNumber", "()J", "GetGetSerialNumberHandler")]
			get {
				const string __id = "getSerialNumber.()J";

				// InvokeVirtualInt64Method reads the 64-bit result directly.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='VirtualKey']/method[@name='setSerialNumber' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setSerialNumber", "(J)V", "GetSetSerialNumber_JHandler")]
			set {
				const string __id = "setSerialNumber.(J)V";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate for getVehicleId, built like the other string getters' delegates.
		/// </summary>
		static Delegate? cb_getVehicleId;
#pragma warning disable 0169
		static Delegate GetGetVehicleIdHandler () {
			if (cb_getVehicleId == null)
				cb_getVehicleId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVehicleId);
			return cb_getVehicleId;
		}

		static IntPtr n_GetVehicleId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tallatra.Kaas.Library.External.VirtualKey __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.VirtualKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.VehicleId);
		}
#pragma warning restore 0169

		static Delegate? cb_setVehicleId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetVehicleId_Ljava_lang_String_Handler () {
			if (cb_setVehicleId_Ljava_lang_String_ == null)
				cb_setVehicleId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetVehicleId_Ljava_lang_String_);
			return cb_setVehicleId_Ljava_lang_String_;
		}

		static void n_SetVehicleId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tallatra.Kaas.Library.External.VirtualKey __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.VirtualKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string for the managed setter; the caller keeps ownership of
			// native_p0.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.VehicleId = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='VirtualKey']/method[@name='getVehicleId' and count(parameter)=0]"
		public virtual unsafe string? VehicleId {
			// Maps Java getVehicleId/setVehicleId to VehicleId.
			[Register ("getVehicleId", "()Ljava/lang/String;", "GetGetVehicleIdHandler")]
			get {
				const string __id = "getVehicleId.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='VirtualKey']/method[@name='setVehicleId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setVehicleId", "(Ljava/lang/String;)V", "GetSetVehicleId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setVehicleId.(Ljava/lang/String;)V";

				// Local reference to the Java copy of value, deleted in the finally block below.
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate for the long-returning getVirtualKeyVersion, the same shape as the SerialNumber
		/// getter's.
		/// </summary>
		static Delegate? cb_getVirtualKeyVersion;
#pragma warning disable 0169
		static Delegate GetGetVirtualKeyVersionHandler () {
			if (cb_getVirtualKeyVersion == null)
				cb_getVirtualKeyVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetVirtualKeyVersion);
			return cb_getVirtualKeyVersion;
		}

		static long n_GetVirtualKeyVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tallatra.Kaas.Library.External.VirtualKey __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.VirtualKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.VirtualKeyVersion;
		}
#pragma warning restore 0169

		static Delegate? cb_setVirtualKeyVersion_J;
#pragma warning disable 0169
		static Delegate GetSetVirtualKeyVersion_JHandler () {
			if (cb_setVirtualKeyVersion_J == null)
				cb_setVirtualKeyVersion_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetVirtualKeyVersion_J);
			return cb_setVirtualKeyVersion_J;
		}

		/// <summary>
		/// The long arrives unchanged from Java and is assigned through the property, so an
		/// override runs.
		/// </summary>
		static void n_SetVirtualKeyVersion_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Tallatra.Kaas.Library.External.VirtualKey __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.VirtualKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.VirtualKeyVersion = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='VirtualKey']/method[@name='getVirtualKeyVersion' and count(parameter)=0]"
		public virtual unsafe long VirtualKeyVersion {
			// Another 64-bit JNI long; the property and Java field share the same range.
			[Register ("getVirtualKeyVersion", "()J", "GetGetVirtualKeyVersionHandler")]
			get {
				const string __id = "getVirtualKeyVersion.()J";

				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='VirtualKey']/method[@name='setVirtualKeyVersion' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setVirtualKeyVersion", "(J)V", "GetSetVirtualKeyVersion_JHandler")]
			set {
				const string __id = "setVirtualKeyVersion.(J)V";

				// One long argument passed by value; as with the other primitive setters there is
				// no cleanup.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

	}
}
