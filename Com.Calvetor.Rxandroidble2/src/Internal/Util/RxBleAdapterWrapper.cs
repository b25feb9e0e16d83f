/*
 * Exposes a Java Bluetooth adapter wrapper class to .NET through JNI, and calls travel both ways.
 * Managed callers use the properties and methods, which look up the matching Java method by name
 * and signature in the shared `_members` table and invoke it virtually on this object's Java peer.
 * Java callers come back in through the static `n_` functions, which find the managed wrapper for
 * the Java `this` and call the virtual managed member, so a .NET subclass override is reached from
 * Java too. Each `Get…Handler` builds the delegate for one `n_` function on first request and
 * caches it in its `cb_` field for later requests.
 */
using System;
using System.Runtime;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Calvetor.Rxandroidble2.Internal.Util {

	/// <summary>
	/// Binds this managed type to the named Java class; `DoNotGenerateAcw=true` means no extra Java
	/// callable wrapper is produced for this type itself.
	/// </summary>
	[global::Android.Runtime.Register ("com/calvetor/rxandroidble2/internal/util/RxBleAdapterWrapper", DoNotGenerateAcw=true)]
	public class RxBleAdapterWrapper : global::Java.Lang.Object {
		/// <summary>
		/// Per-type table of the Java class reference and its method lookups; every JNI call below
		/// resolves its target through this single static instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calvetor/rxandroidble2/internal/util/RxBleAdapterWrapper", typeof (RxBleAdapterWrapper));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared member table; `new` hides the
		/// same-named member of the base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared member table to the base `Java.Lang.Object`, so base-class JNI helpers
		/// resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Supplies this class's Java class handle to the base object, paired with
			// `ThresholdType` below, both coming from the same member table.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type recorded in the member table, which is `RxBleAdapterWrapper` itself as
			// passed to the `XAPeerMembers` constructor.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance; `transfer` states whether this wrapper takes over the
		/// given reference or leaves it with the caller.
		/// </summary>
		protected RxBleAdapterWrapper (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The empty connector string means Java has no callback into this constructor, so it runs
		/// only when called from .NET.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/bluetooth/BluetoothAdapter;)V", "")]
		public unsafe RxBleAdapterWrapper (global::Android.Bluetooth.BluetoothAdapter bluetoothAdapter) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means the managed object is already bound to a Java instance,
			// so creating a second Java object would orphan one; the constructor stops.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One-slot argument buffer on the stack, matching the single `BluetoothAdapter`
				// parameter in the JNI signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null adapter is passed to Java as a null reference (`IntPtr.Zero`) instead of
				// dereferencing it.
				__args [0] = new JniArgumentValue ((bluetoothAdapter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bluetoothAdapter).Handle);
				// Uses `this.GetType()` so a managed subclass allocates the Java class registered
				// for that subclass, not always the base Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/bluetooth/BluetoothAdapter;)V", this.GetType (), __args);
				// Binds the new Java object to this wrapper before the constructor body runs in
				// Java, taking ownership of the returned local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object already bound above; reversing these two
				// steps would leave `this` unbound while Java code executes.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/bluetooth/BluetoothAdapter;)V", this, __args);
			} finally {
				// Keeps the managed adapter reachable until the JNI calls finish, so its Java
				// handle stays valid while it is being passed.
				global::System.GC.KeepAlive (bluetoothAdapter);
			}
		}

		/// <summary>
		/// Cached JNI callback delegate for `getBondedDevices`; it stays null until the handler is
		/// first requested.
		/// </summary>
		static Delegate? cb_getBondedDevices;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first call and returns the cached one afterwards, so repeated
		/// registrations reuse one delegate object.
		/// </summary>
		static Delegate GetGetBondedDevicesHandler ()
		{
			if (cb_getBondedDevices == null)
				cb_getBondedDevices = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBondedDevices);
			return cb_getBondedDevices;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-.NET entry point: resolves the managed wrapper for `native__this` and returns
		/// the managed property's result as a new Java `Set` local reference.
		/// </summary>
		static IntPtr n_GetBondedDevices (IntPtr jnienv, IntPtr native__this)
		{
			// `DoNotTransfer` leaves the incoming `this` reference owned by the Java caller; the
			// `!` asserts that a wrapper exists for it.
			global::Com.Calvetor.Rxandroidble2.Internal.Util.RxBleAdapterWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Internal.Util.RxBleAdapterWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed collection into a Java `Set` handle, which becomes the JNI
			// return value for the Java caller.
			return global::Android.Runtime.JavaSet<global::Android.Bluetooth.BluetoothDevice>.ToLocalJniHandle (__this.BondedDevices);
		}

		/// <summary>
		/// The declared type is `ICollection` while the Java method returns a `Set`, so callers
		/// receive the Java set viewed as a managed collection.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Android.Bluetooth.BluetoothDevice>? BondedDevices {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.util']/class[@name='RxBleAdapterWrapper']/method[@name='getBondedDevices' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBondedDevices", "()Ljava/util/Set;", "GetGetBondedDevicesHandler")]
			get {
				// Calls `getBondedDevices` virtually and wraps the returned Java `Set`, taking
				// ownership of its local reference so it is released with the wrapper.
				return global::Android.Runtime.JavaSet<global::Android.Bluetooth.BluetoothDevice>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getBondedDevices.()Ljava/util/Set;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for `hasBluetoothAdapter`, filled lazily by the handler below.
		/// </summary>
		static Delegate? cb_hasBluetoothAdapter;
#pragma warning disable 0169
		static Delegate GetHasBluetoothAdapterHandler ()
		{
			if (cb_hasBluetoothAdapter == null)
				cb_hasBluetoothAdapter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasBluetoothAdapter);
			return cb_hasBluetoothAdapter;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-side call into the managed `HasBluetoothAdapter` property; the `bool` goes back
		/// unchanged as the JNI boolean result.
		/// </summary>
		static bool n_HasBluetoothAdapter (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calvetor.Rxandroidble2.Internal.Util.RxBleAdapterWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Internal.Util.RxBleAdapterWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasBluetoothAdapter;
		}

		/// <summary>
		/// Virtual, so a .NET subclass can override it and Java callers will reach that override
		/// through `n_HasBluetoothAdapter`.
		/// </summary>
		public virtual unsafe bool HasBluetoothAdapter {
			[global::Android.Runtime.Register ("hasBluetoothAdapter", "()Z", "GetHasBluetoothAdapterHandler")]
			get {
				// Each read makes a fresh JNI call with no managed caching, so the value follows
				// whatever the Java side reports at that moment.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasBluetoothAdapter.()Z", this, null);
			}
		}

		/// <summary>
		/// Cached callback delegate for `isBluetoothEnabled`, created on first use of the handler.
		/// </summary>
		static Delegate? cb_isBluetoothEnabled;
#pragma warning disable 0169
		static Delegate GetIsBluetoothEnabledHandler ()
		{
			if (cb_isBluetoothEnabled == null)
				cb_isBluetoothEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsBluetoothEnabled);
			return cb_isBluetoothEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Routes a Java call to the managed `IsBluetoothEnabled` property of the wrapper bound to
		/// `native__this`.
		/// </summary>
		static bool n_IsBluetoothEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calvetor.Rxandroidble2.Internal.Util.RxBleAdapterWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Internal.Util.RxBleAdapterWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsBluetoothEnabled;
		}

		/// <summary>
		/// Overridable from .NET; Java calls arrive through `n_IsBluetoothEnabled`.
		/// </summary>
		public virtual unsafe bool IsBluetoothEnabled {
			[global::Android.Runtime.Register ("isBluetoothEnabled", "()Z", "GetIsBluetoothEnabledHandler")]
			get {
				// Queried live from Java on every read.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isBluetoothEnabled.()Z", this, null);
			}
		}

		/// <summary>
		/// Cached callback delegate for the single-string `getRemoteDevice` overload.
		/// </summary>
		static Delegate? cb_getRemoteDevice_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetRemoteDevice_Ljava_lang_String_Handler ()
		{
			if (cb_getRemoteDevice_Ljava_lang_String_ == null)
				cb_getRemoteDevice_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetRemoteDevice_Ljava_lang_String_);
			return cb_getRemoteDevice_Ljava_lang_String_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Turns the Java string argument into a managed string, calls the managed
		/// `GetRemoteDevice`, and returns the device as a new local reference.
		/// </summary>
		static IntPtr n_GetRemoteDevice_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_macAddress)
		{
			global::Com.Calvetor.Rxandroidble2.Internal.Util.RxBleAdapterWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Internal.Util.RxBleAdapterWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string reference stays owned by the caller (`DoNotTransfer`); only its
			// character contents are copied into the managed string.
			string? macAddress = JNIEnv.GetString (native_macAddress, JniHandleOwnership.DoNotTransfer)!;
			// `ToLocalJniHandle` produces a local reference for the Java caller, which owns it
			// from here.
			return JNIEnv.ToLocalJniHandle (__this.GetRemoteDevice (macAddress));
		}

		/// <summary>
		/// Overridable; a managed override is also what Java callers reach through the registered
		/// connector.
		/// </summary>
		[global::Android.Runtime.Register ("getRemoteDevice", "(Ljava/lang/String;)Landroid/bluetooth/BluetoothDevice;", "GetGetRemoteDevice_Ljava_lang_String_Handler")]
		public virtual unsafe global::Android.Bluetooth.BluetoothDevice? GetRemoteDevice (string? macAddress)
		{
			// Creates a Java string local reference that this method owns and must release itself.
			IntPtr native_macAddress = JNIEnv.NewString (macAddress);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_macAddress);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getRemoteDevice.(Ljava/lang/String;)Landroid/bluetooth/BluetoothDevice;", this, __args);
				// Wraps the returned device, taking ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothDevice> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Releases the argument string in `finally`, so it is freed even when the Java
				// call throws.
				JNIEnv.DeleteLocalRef (native_macAddress);
			}
		}

		/// <summary>
		/// Cached callback delegate for the `startLeScan` overload that takes a `PendingIntent`.
		/// </summary>
		static Delegate? cb_startLeScan_Ljava_util_List_Landroid_bluetooth_le_ScanSettings_Landroid_app_PendingIntent_;
#pragma warning disable 0169
		static Delegate GetStartLeScan_Ljava_util_List_Landroid_bluetooth_le_ScanSettings_Landroid_app_PendingIntent_Handler ()
		{
			if (cb_startLeScan_Ljava_util_List_Landroid_bluetooth_le_ScanSettings_Landroid_app_PendingIntent_ == null)
				cb_startLeScan_Ljava_util_List_Landroid_bluetooth_le_ScanSettings_Landroid_app_PendingIntent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_I) n_StartLeScan_Ljava_util_List_Landroid_bluetooth_le_ScanSettings_Landroid_app_PendingIntent_);
			return cb_startLeScan_Ljava_util_List_Landroid_bluetooth_le_ScanSettings_Landroid_app_PendingIntent_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-side entry that wraps each of the three arguments without taking ownership and
		/// forwards to the managed overload, returning its `int` as is.
		/// </summary>
		static int n_StartLeScan_Ljava_util_List_Landroid_bluetooth_le_ScanSettings_Landroid_app_PendingIntent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scanFilters, IntPtr native_scanSettings, IntPtr native_callbackIntent)
		{
			global::Com.Calvetor.Rxandroidble2.Internal.Util.RxBleAdapterWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Internal.Util.RxBleAdapterWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Views the incoming Java `List` as a managed `IList`; the Java caller keeps ownership
			// of the list reference.
			global::System.Collections.Generic.IList<global::Android.Bluetooth.LE.ScanFilter>? scanFilters = global::Android.Runtime.JavaList<global::Android.Bluetooth.LE.ScanFilter>.FromJniHandle (native_scanFilters, JniHandleOwnership.DoNotTransfer);
			global::Android.Bluetooth.LE.ScanSettings? scanSettings = global::Java.Lang.Object.GetObject<global::Android.Bluetooth.LE.ScanSettings> (native_scanSettings, JniHandleOwnership.DoNotTransfer);
			global::Android.App.PendingIntent? callbackIntent = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (native_callbackIntent, JniHandleOwnership.DoNotTransfer);
			// The `PendingIntent` argument type picks the `int`-returning overload over the
			// `ScanCallback` one.
			int __ret = __this.StartLeScan (scanFilters, scanSettings, callbackIntent);
			return __ret;
		}

		/// <summary>
		/// Chosen over the other `StartLeScan` overload by the type of the third argument; the Java
		/// method's `int` result is returned unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("startLeScan", "(Ljava/util/List;Landroid/bluetooth/le/ScanSettings;Landroid/app/PendingIntent;)I", "GetStartLeScan_Ljava_util_List_Landroid_bluetooth_le_ScanSettings_Landroid_app_PendingIntent_Handler")]
		public virtual unsafe int StartLeScan (global::System.Collections.Generic.IList<global::Android.Bluetooth.LE.ScanFilter>? scanFilters, global::Android.Bluetooth.LE.ScanSettings? scanSettings, global::Android.App.PendingIntent? callbackIntent)
		{
			// Builds a Java `List` local reference from the managed filters, owned by this method
			// until the `finally` block.
			IntPtr native_scanFilters = global::Android.Runtime.JavaList<global::Android.Bluetooth.LE.ScanFilter>.ToLocalJniHandle (scanFilters);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_scanFilters);
				// Null settings or callback objects are sent to Java as null references.
				__args [1] = new JniArgumentValue ((scanSettings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scanSettings).Handle);
				__args [2] = new JniArgumentValue ((callbackIntent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callbackIntent).Handle);
				// Virtual dispatch on the Java object, so a Java-side override of `startLeScan`
				// runs if there is one.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("startLeScan.(Ljava/util/List;Landroid/bluetooth/le/ScanSettings;Landroid/app/PendingIntent;)I", this, __args);
				return __rm;
			} finally {
				// Releases the list reference created above, whether or not the Java call threw.
				JNIEnv.DeleteLocalRef (native_scanFilters);
				// Keeps all three managed arguments reachable until the JNI call has returned, so
				// their handles stay valid throughout.
				global::System.GC.KeepAlive (scanFilters);
				global::System.GC.KeepAlive (scanSettings);
				global::System.GC.KeepAlive (callbackIntent);
			}
		}

		/// <summary>
		/// Cached callback delegate for the `startLeScan` overload that takes a `ScanCallback`.
		/// </summary>
		static Delegate? cb_startLeScan_Ljava_util_List_Landroid_bluetooth_le_ScanSettings_Landroid_bluetooth_le_ScanCallback_;
#pragma warning disable 0169
		static Delegate GetStartLeScan_Ljava_util_List_Landroid_bluetooth_le_ScanSettings_Landroid_bluetooth_le_ScanCallback_Handler ()
		{
			if (cb_startLeScan_Ljava_util_List_Landroid_bluetooth_le_ScanSettings_Landroid_bluetooth_le_ScanCallback_ == null)
				cb_startLeScan_Ljava_util_List_Landroid_bluetooth_le_ScanSettings_Landroid_bluetooth_le_ScanCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_StartLeScan_Ljava_util_List_Landroid_bluetooth_le_ScanSettings_Landroid_bluetooth_le_ScanCallback_);
			return cb_startLeScan_Ljava_util_List_Landroid_bluetooth_le_ScanSettings_Landroid_bluetooth_le_ScanCallback_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-side entry for the `void` overload; it wraps the arguments without taking ownership
		/// and discards nothing, since there is no result.
		/// </summary>
		static void n_StartLeScan_Ljava_util_List_Landroid_bluetooth_le_ScanSettings_Landroid_bluetooth_le_ScanCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scanFilters, IntPtr native_scanSettings, IntPtr native_scanCallback)
		{
			global::Com.Calvetor.Rxandroidble2.Internal.Util.RxBleAdapterWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Internal.Util.RxBleAdapterWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Android.Bluetooth.LE.ScanFilter>? scanFilters = global::Android.Runtime.JavaList<global::Android.Bluetooth.LE.ScanFilter>.FromJniHandle (native_scanFilters, JniHandleOwnership.DoNotTransfer);
			global::Android.Bluetooth.LE.ScanSettings? scanSettings = global::Java.Lang.Object.GetObject<global::Android.Bluetooth.LE.ScanSettings> (native_scanSettings, JniHandleOwnership.DoNotTransfer);
			global::Android.Bluetooth.LE.ScanCallback? scanCallback = global::Java.Lang.Object.GetObject<global::Android.Bluetooth.LE.ScanCallback> (native_scanCallback, JniHandleOwnership.DoNotTransfer);
			// The `ScanCallback` argument type selects the `void` overload.
			__this.StartLeScan (scanFilters, scanSettings, scanCallback);
		}

		/// <summary>
		/// Same marshalling as the `PendingIntent` overload, but the third argument is a
		/// `ScanCallback` and nothing is returned.
		/// </summary>
		[global::Android.Runtime.Register ("startLeScan", "(Ljava/util/List;Landroid/bluetooth/le/ScanSettings;Landroid/bluetooth/le/ScanCallback;)V", "GetStartLeScan_Ljava_util_List_Landroid_bluetooth_le_ScanSettings_Landroid_bluetooth_le_ScanCallback_Handler")]
		public virtual unsafe void StartLeScan (global::System.Collections.Generic.IList<global::Android.Bluetooth.LE.ScanFilter>? scanFilters, global::Android.Bluetooth.LE.ScanSettings? scanSettings, global::Android.Bluetooth.LE.ScanCallback? scanCallback)
		{
			IntPtr native_scanFilters = global::Android.Runtime.JavaList<global::Android.Bluetooth.LE.ScanFilter>.ToLocalJniHandle (scanFilters);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_scanFilters);
				__args [1] = new JniArgumentValue ((scanSettings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scanSettings).Handle);
				__args [2] = new JniArgumentValue ((scanCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scanCallback).Handle);
				// Invoked as a `void` Java method; any Java exception passes out of the call after
				// `finally` has run.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("startLeScan.(Ljava/util/List;Landroid/bluetooth/le/ScanSettings;Landroid/bluetooth/le/ScanCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_scanFilters);
				global::System.GC.KeepAlive (scanFilters);
				global::System.GC.KeepAlive (scanSettings);
				global::System.GC.KeepAlive (scanCallback);
			}
		}

		/// <summary>
		/// Cached callback delegate for `startLegacyLeScan`.
		/// </summary>
		static Delegate? cb_startLegacyLeScan_Landroid_bluetooth_BluetoothAdapter_LeScanCallback_;
#pragma warning disable 0169
		static Delegate GetStartLegacyLeScan_Landroid_bluetooth_BluetoothAdapter_LeScanCallback_Handler ()
		{
			if (cb_startLegacyLeScan_Landroid_bluetooth_BluetoothAdapter_LeScanCallback_ == null)
				cb_startLegacyLeScan_Landroid_bluetooth_BluetoothAdapter_LeScanCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_StartLegacyLeScan_Landroid_bluetooth_BluetoothAdapter_LeScanCallback_);
			return cb_startLegacyLeScan_Landroid_bluetooth_BluetoothAdapter_LeScanCallback_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolves the Java callback object as the managed `ILeScanCallback` interface before
		/// forwarding, and returns the managed `bool`.
		/// </summary>
		static bool n_StartLegacyLeScan_Landroid_bluetooth_BluetoothAdapter_LeScanCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_leScanCallback)
		{
			global::Com.Calvetor.Rxandroidble2.Internal.Util.RxBleAdapterWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Internal.Util.RxBleAdapterWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Bluetooth.BluetoothAdapter.ILeScanCallback? leScanCallback = global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothAdapter.ILeScanCallback> (native_leScanCallback, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.StartLegacyLeScan (leScanCallback);
			return __ret;
		}

		/// <summary>
		/// Takes the `BluetoothAdapter.ILeScanCallback` interface type, unlike the `ScanCallback`
		/// class used by `StartLeScan`.
		/// </summary>
		[global::Android.Runtime.Register ("startLegacyLeScan", "(Landroid/bluetooth/BluetoothAdapter$LeScanCallback;)Z", "GetStartLegacyLeScan_Landroid_bluetooth_BluetoothAdapter_LeScanCallback_Handler")]
		public virtual unsafe bool StartLegacyLeScan (global::Android.Bluetooth.BluetoothAdapter.ILeScanCallback? leScanCallback)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The interface is cast to `Java.Lang.Object` to reach its JNI handle, so the
				// value passed must be a Java-bound object.
				__args [0] = new JniArgumentValue ((leScanCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) leScanCallback).Handle);
				// The Java method's boolean result is passed back to the caller unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("startLegacyLeScan.(Landroid/bluetooth/BluetoothAdapter$LeScanCallback;)Z", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (leScanCallback);
			}
		}

		/// <summary>
		/// Cached callback delegate for the `stopLeScan` overload that takes a `PendingIntent`.
		/// </summary>
		static Delegate? cb_stopLeScan_Landroid_app_PendingIntent_;
#pragma warning disable 0169
		static Delegate GetStopLeScan_Landroid_app_PendingIntent_Handler ()
		{
			if (cb_stopLeScan_Landroid_app_PendingIntent_ == null)
				cb_stopLeScan_Landroid_app_PendingIntent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_StopLeScan_Landroid_app_PendingIntent_);
			return cb_stopLeScan_Landroid_app_PendingIntent_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards a Java `stopLeScan(PendingIntent)` call to the managed overload of the bound
		/// wrapper.
		/// </summary>
		static void n_StopLeScan_Landroid_app_PendingIntent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callbackIntent)
		{
			global::Com.Calvetor.Rxandroidble2.Internal.Util.RxBleAdapterWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Internal.Util.RxBleAdapterWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.PendingIntent? callbackIntent = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (native_callbackIntent, JniHandleOwnership.DoNotTransfer);
			__this.StopLeScan (callbackIntent);
		}

		/// <summary>
		/// Counterpart of the `PendingIntent` `StartLeScan`; the overload is chosen by argument
		/// type.
		/// </summary>
		[global::Android.Runtime.Register ("stopLeScan", "(Landroid/app/PendingIntent;)V", "GetStopLeScan_Landroid_app_PendingIntent_Handler")]
		public virtual unsafe void StopLeScan (global::Android.App.PendingIntent? callbackIntent)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((callbackIntent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callbackIntent).Handle);
				// No local references are created here, so the `finally` block only needs to keep
				// the intent reachable.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("stopLeScan.(Landroid/app/PendingIntent;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (callbackIntent);
			}
		}

		/// <summary>
		/// Cached callback delegate for the `stopLeScan` overload that takes a `ScanCallback`.
		/// </summary>
		static Delegate? cb_stopLeScan_Landroid_bluetooth_le_ScanCallback_;
#pragma warning disable 0169
		static Delegate GetStopLeScan_Landroid_bluetooth_le_ScanCallback_Handler ()
		{
			if (cb_stopLeScan_Landroid_bluetooth_le_ScanCallback_ == null)
				cb_stopLeScan_Landroid_bluetooth_le_ScanCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_StopLeScan_Landroid_bluetooth_le_ScanCallback_);
			return cb_stopLeScan_Landroid_bluetooth_le_ScanCallback_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards a Java `stopLeScan(ScanCallback)` call to the managed overload.
		/// </summary>
		static void n_StopLeScan_Landroid_bluetooth_le_ScanCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scanCallback)
		{
			global::Com.Calvetor.Rxandroidble2.Internal.Util.RxBleAdapterWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Internal.Util.RxBleAdapterWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Bluetooth.LE.ScanCallback? scanCallback = global::Java.Lang.Object.GetObject<global::Android.Bluetooth.LE.ScanCallback> (native_scanCallback, JniHandleOwnership.DoNotTransfer);
			__this.StopLeScan (scanCallback);
		}

		/// <summary>
		/// Counterpart of the `ScanCallback` `StartLeScan`; the callback object is passed through
		/// as its Java handle.
		/// </summary>
		[global::Android.Runtime.Register ("stopLeScan", "(Landroid/bluetooth/le/ScanCallback;)V", "GetStopLeScan_Landroid_bluetooth_le_ScanCallback_Handler")]
		public virtual unsafe void StopLeScan (global::Android.Bluetooth.LE.ScanCallback? scanCallback)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((scanCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scanCallback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("stopLeScan.(Landroid/bluetooth/le/ScanCallback;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (scanCallback);
			}
		}

		/// <summary>
		/// Cached callback delegate for `stopLegacyLeScan`.
		/// </summary>
		static Delegate? cb_stopLegacyLeScan_Landroid_bluetooth_BluetoothAdapter_LeScanCallback_;
#pragma warning disable 0169
		static Delegate GetStopLegacyLeScan_Landroid_bluetooth_BluetoothAdapter_LeScanCallback_Handler ()
		{
			if (cb_stopLegacyLeScan_Landroid_bluetooth_BluetoothAdapter_LeScanCallback_ == null)
				cb_stopLegacyLeScan_Landroid_bluetooth_BluetoothAdapter_LeScanCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_StopLegacyLeScan_Landroid_bluetooth_BluetoothAdapter_LeScanCallback_);
			return cb_stopLegacyLeScan_Landroid_bluetooth_BluetoothAdapter_LeScanCallback_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolves the Java callback as `ILeScanCallback` and forwards it to the managed
		/// `StopLegacyLeScan`.
		/// </summary>
		static void n_StopLegacyLeScan_Landroid_bluetooth_BluetoothAdapter_LeScanCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_leScanCallback)
		{
			global::Com.Calvetor.Rxandroidble2.Internal.Util.RxBleAdapterWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Internal.Util.RxBleAdapterWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Bluetooth.BluetoothAdapter.ILeScanCallback? leScanCallback = global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothAdapter.ILeScanCallback> (native_leScanCallback, JniHandleOwnership.DoNotTransfer);
			__this.StopLegacyLeScan (leScanCallback);
		}

		/// <summary>
		/// Counterpart of `StartLegacyLeScan`, taking the same callback interface type.
		/// </summary>
		[global::Android.Runtime.Register ("stopLegacyLeScan", "(Landroid/bluetooth/BluetoothAdapter$LeScanCallback;)V", "GetStopLegacyLeScan_Landroid_bluetooth_BluetoothAdapter_LeScanCallback_Handler")]
		public virtual unsafe void StopLegacyLeScan (global::Android.Bluetooth.BluetoothAdapter.ILeScanCallback? leScanCallback)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((leScanCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) leScanCallback).Handle);
				// The callback is sent as its Java handle, with null sent as a null reference.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("stopLegacyLeScan.(Landroid/bluetooth/BluetoothAdapter$LeScanCallback;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (leScanCallback);
			}
		}

	}
}
