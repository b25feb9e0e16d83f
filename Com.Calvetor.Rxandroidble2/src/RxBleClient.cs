/*
 * Binds an abstract Java client class, its nested State enum and a concrete invoker, so managed
 * code can call Java implementations and can also supply its own. Create calls the static Java
 * factory with an Android Context and wraps the result; RxBleClientInvoker gives the runtime a
 * concrete type for Java objects that have no managed peer. For managed subclasses, calls go the
 * other way: each Register attribute names a Get...Handler method that returns a cached delegate.
 * The matching n_ method turns the incoming JNI handles into managed objects, calls the override
 * and converts the result back. The two static logging methods call Java directly and need no
 * instance.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Calvetor.Rxandroidble2
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calvetor.rxandroidble2']/class[@name='RxBleClient']"
	[global::Android.Runtime.Register ("com/calvetor/rxandroidble2/RxBleClient", DoNotGenerateAcw=true)]
	public abstract class RxBleClient : global::Java.Lang.Object {

		/// <summary>
		/// Lookup table for the abstract Java class, shared by the constructor, the static methods
		/// and the class handle.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calvetor/rxandroidble2/RxBleClient", typeof (RxBleClient));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime wraps existing Java objects through this constructor, and subclasses such as
		/// the invoker chain to it with a handle they already hold.
		/// </summary>
		protected RxBleClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calvetor.rxandroidble2']/class[@name='RxBleClient']/constructor[@name='RxBleClient' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RxBleClient () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle means the Java side is already constructing this object and has
			// bound it, so creating another Java instance here would leave two peers.
			if (Handle != IntPtr.Zero)
				return;

			// Allocation uses the runtime type, so a managed subclass gets its own Java class.
			// SetHandle must bind the new object before FinishCreateInstance runs the ()V
			// constructor on it.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Holds the Java-to-managed callback delegate, created on the first request and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_getBackgroundScanner;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on BackgroundScanner names this method, so the runtime calls it
		/// when it registers native methods for a managed subclass.
		/// </summary>
		static Delegate GetGetBackgroundScannerHandler ()
		{
			if (cb_getBackgroundScanner == null)
				cb_getBackgroundScanner = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBackgroundScanner);
			return cb_getBackgroundScanner;
		}

		/// <summary>
		/// Java calls this for getBackgroundScanner on a managed subclass.
		/// </summary>
		static IntPtr n_GetBackgroundScanner (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming reference owned by Java; this only finds or
			// creates the managed peer for it.
			var __this = global::Java.Lang.Object.GetObject<Com.Calvetor.Rxandroidble2.RxBleClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed override and returns a new local reference for Java to receive; a
			// null scanner becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.BackgroundScanner);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each implementation, Java or managed, supplies the scanner; the invoker forwards the
		/// read to the Java method.
		/// </summary>
		public abstract global::Com.Calvetor.Rxandroidble2.Scan.IBackgroundScanner BackgroundScanner {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2']/class[@name='RxBleClient']/method[@name='getBackgroundScanner' and count(parameter)=0]"
			[Register ("getBackgroundScanner", "()Lcom/calvetor/rxandroidble2/scan/BackgroundScanner;", "GetGetBackgroundScannerHandler")]
			get;
		}

		static Delegate cb_getBondedDevices;
#pragma warning disable 0169
		/// <summary>
		/// The getBondedDevices registration names this handler, which returns the cached delegate
		/// for n_GetBondedDevices.
		/// </summary>
		static Delegate GetGetBondedDevicesHandler ()
		{
			if (cb_getBondedDevices == null)
				cb_getBondedDevices = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBondedDevices);
			return cb_getBondedDevices;
		}

		static IntPtr n_GetBondedDevices (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Calvetor.Rxandroidble2.RxBleClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaSet turns the managed collection into a java.util.Set reference, because that is
			// the return type the Java signature declares.
			return JavaSet<Com.Calvetor.Rxandroidble2.IRxBleDevice>.ToLocalJniHandle (__this.BondedDevices);
		}
#pragma warning restore 0169

		/// <summary>
		/// Marshalled through JavaSet in both directions, so the Java side always sees a
		/// java.util.Set even though managed code sees an ICollection.
		/// </summary>
		public abstract global::System.Collections.Generic.ICollection<Com.Calvetor.Rxandroidble2.IRxBleDevice> BondedDevices {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2']/class[@name='RxBleClient']/method[@name='getBondedDevices' and count(parameter)=0]"
			[Register ("getBondedDevices", "()Ljava/util/Set;", "GetGetBondedDevicesHandler")]
			get;
		}

		static Delegate cb_isScanRuntimePermissionGranted;
#pragma warning disable 0169
		/// <summary>
		/// The handler for isScanRuntimePermissionGranted; it returns the delegate that
		/// n_IsScanRuntimePermissionGranted backs.
		/// </summary>
		static Delegate GetIsScanRuntimePermissionGrantedHandler ()
		{
			if (cb_isScanRuntimePermissionGranted == null)
				cb_isScanRuntimePermissionGranted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsScanRuntimePermissionGranted);
			return cb_isScanRuntimePermissionGranted;
		}

		/// <summary>
		/// A bool result travels as a JNI boolean, so unlike the object callbacks, this one has no
		/// reference to create or release.
		/// </summary>
		static bool n_IsScanRuntimePermissionGranted (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Calvetor.Rxandroidble2.RxBleClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsScanRuntimePermissionGranted;
		}
#pragma warning restore 0169

		/// <summary>
		/// An abstract read-only flag whose value comes entirely from the implementation; the
		/// invoker asks the Java object each time.
		/// </summary>
		public abstract bool IsScanRuntimePermissionGranted {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2']/class[@name='RxBleClient']/method[@name='isScanRuntimePermissionGranted' and count(parameter)=0]"
			[Register ("isScanRuntimePermissionGranted", "()Z", "GetIsScanRuntimePermissionGrantedHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2']/class[@name='RxBleClient']/method[@name='create' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("create", "(Landroid/content/Context;)Lcom/calvetor/rxandroidble2/RxBleClient;", "")]
		public static unsafe global::Com.Calvetor.Rxandroidble2.RxBleClient Create (global::Android.Content.Context context)
		{
			// The JNI method key is the Java method name, then a dot, then the full signature with
			// the Context parameter and the client return type.
			const string __id = "create.(Landroid/content/Context;)Lcom/calvetor/rxandroidble2/RxBleClient;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as a zero handle, and the Java factory decides what that
				// means.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned local reference passes to the wrapper. If the Java object has no
				// managed peer, it is wrapped through the invoker type.
				return global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.RxBleClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed Context wrapper reachable until the Java call returns, so its
				// handle cannot be released during the call.
				GC.KeepAlive (context);
			}
		}

		static Delegate cb_getBleDevice_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The getBleDevice registration names this handler; it lazily creates the delegate for the
		/// one-string-argument callback.
		/// </summary>
		static Delegate GetGetBleDevice_Ljava_lang_String_Handler ()
		{
			if (cb_getBleDevice_Ljava_lang_String_ == null)
				cb_getBleDevice_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetBleDevice_Ljava_lang_String_);
			return cb_getBleDevice_Ljava_lang_String_;
		}

		static IntPtr n_GetBleDevice_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Calvetor.Rxandroidble2.RxBleClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the Java string into a managed string without deleting the caller's reference,
			// which stays owned by Java for the call.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed override's device is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetBleDevice (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2']/class[@name='RxBleClient']/method[@name='getBleDevice' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getBleDevice", "(Ljava/lang/String;)Lcom/calvetor/rxandroidble2/RxBleDevice;", "GetGetBleDevice_Ljava_lang_String_Handler")]
		public abstract unsafe global::Com.Calvetor.Rxandroidble2.IRxBleDevice GetBleDevice (string p0);

		static Delegate cb_getRecommendedScanRuntimePermissions;
#pragma warning disable 0169
		/// <summary>
		/// The getRecommendedScanRuntimePermissions registration names this handler, which caches
		/// the delegate on first use.
		/// </summary>
		static Delegate GetGetRecommendedScanRuntimePermissionsHandler ()
		{
			if (cb_getRecommendedScanRuntimePermissions == null)
				cb_getRecommendedScanRuntimePermissions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRecommendedScanRuntimePermissions);
			return cb_getRecommendedScanRuntimePermissions;
		}

		static IntPtr n_GetRecommendedScanRuntimePermissions (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Calvetor.Rxandroidble2.RxBleClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray builds a Java String[] from the managed array, and Java receives it as the
			// result.
			return JNIEnv.NewArray (__this.GetRecommendedScanRuntimePermissions ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2']/class[@name='RxBleClient']/method[@name='getRecommendedScanRuntimePermissions' and count(parameter)=0]"
		[Register ("getRecommendedScanRuntimePermissions", "()[Ljava/lang/String;", "GetGetRecommendedScanRuntimePermissionsHandler")]
		public abstract string[] GetRecommendedScanRuntimePermissions ();

		static Delegate cb_getState;
#pragma warning disable 0169
		/// <summary>
		/// The getState registration names this handler, which returns the cached delegate for
		/// n_GetState.
		/// </summary>
		static Delegate GetGetStateHandler ()
		{
			if (cb_getState == null)
				cb_getState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetState);
			return cb_getState;
		}

		static IntPtr n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Calvetor.Rxandroidble2.RxBleClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override returns a State wrapper, and its Java enum object goes back to Java as
			// a local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetState ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2']/class[@name='RxBleClient']/method[@name='getState' and count(parameter)=0]"
		[Register ("getState", "()Lcom/calvetor/rxandroidble2/RxBleClient$State;", "GetGetStateHandler")]
		public abstract global::Com.Calvetor.Rxandroidble2.RxBleClient.State GetState ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2']/class[@name='RxBleClient']/method[@name='setLogLevel' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::System.ObsoleteAttribute ("deprecated")]
		[Register ("setLogLevel", "(I)V", "")]
		public static unsafe void SetLogLevel ([global::Android.Runtime.IntDefAttribute (Type="Com.Calvetor.Rxandroidble2.Internal.RxBleLog", Fields=new string[] {"Verbose", "Debug", "Info", "Warn", "Error", "None"})] int logLevel)
		{
			// Obsolete. The level should be one of the RxBleLog constants named in the IntDef
			// attribute, and it reaches the static Java method unchanged as an int.
			const string __id = "setLogLevel.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (logLevel);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2']/class[@name='RxBleClient']/method[@name='updateLogOptions' and count(parameter)=1 and parameter[1][@type='com.calvetor.rxandroidble2.LogOptions']]"
		[Register ("updateLogOptions", "(Lcom/calvetor/rxandroidble2/LogOptions;)V", "")]
		public static unsafe void UpdateLogOptions (global::Com.Calvetor.Rxandroidble2.LogOptions logOptions)
		{
			// Static, so this works before or without any client instance; the options object
			// passes by handle.
			const string __id = "updateLogOptions.(Lcom/calvetor/rxandroidble2/LogOptions;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null logOptions is sent as a zero handle, and the Java method decides how to
				// treat it.
				__args [0] = new JniArgumentValue ((logOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) logOptions).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the managed options wrapper alive until the Java call has used its handle.
				GC.KeepAlive (logOptions);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.calvetor.rxandroidble2']/class[@name='RxBleClient']/class[@name='State']"
		[global::Android.Runtime.Register ("com/calvetor/rxandroidble2/RxBleClient$State", DoNotGenerateAcw=true)]
		public sealed class State : global::Java.Lang.Enum {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.calvetor.rxandroidble2']/class[@name='RxBleClient']/class[@name='State']/field[@name='BLUETOOTH_NOT_AVAILABLE']"
			[Register ("BLUETOOTH_NOT_AVAILABLE")]
			public static global::Com.Calvetor.Rxandroidble2.RxBleClient.State BluetoothNotAvailable {
				get {
					// The five states read their static Java fields the same way; each read is a
					// fresh JNI call that wraps a new local reference.
					global::Java.Interop.JniObjectReference __result = _members.StaticFields.GetObjectValue ("BLUETOOTH_NOT_AVAILABLE.Lcom/calvetor/rxandroidble2/RxBleClient$State;");
					return global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.RxBleClient.State> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.calvetor.rxandroidble2']/class[@name='RxBleClient']/class[@name='State']/field[@name='BLUETOOTH_NOT_ENABLED']"
			[Register ("BLUETOOTH_NOT_ENABLED")]
			public static global::Com.Calvetor.Rxandroidble2.RxBleClient.State BluetoothNotEnabled {
				get {
					global::Java.Interop.JniObjectReference __result = _members.StaticFields.GetObjectValue ("BLUETOOTH_NOT_ENABLED.Lcom/calvetor/rxandroidble2/RxBleClient$State;");
					return global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.RxBleClient.State> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.calvetor.rxandroidble2']/class[@name='RxBleClient']/class[@name='State']/field[@name='LOCATION_PERMISSION_NOT_GRANTED']"
			[Register ("LOCATION_PERMISSION_NOT_GRANTED")]
			public static global::Com.Calvetor.Rxandroidble2.RxBleClient.State LocationPermissionNotGranted {
				get {
					global::Java.Interop.JniObjectReference __result = _members.StaticFields.GetObjectValue ("LOCATION_PERMISSION_NOT_GRANTED.Lcom/calvetor/rxandroidble2/RxBleClient$State;");
					return global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.RxBleClient.State> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.calvetor.rxandroidble2']/class[@name='RxBleClient']/class[@name='State']/field[@name='LOCATION_SERVICES_NOT_ENABLED']"
			[Register ("LOCATION_SERVICES_NOT_ENABLED")]
			public static global::Com.Calvetor.Rxandroidble2.RxBleClient.State LocationServicesNotEnabled {
				get {
					global::Java.Interop.JniObjectReference __result = _members.StaticFields.GetObjectValue ("LOCATION_SERVICES_NOT_ENABLED.Lcom/calvetor/rxandroidble2/RxBleClient$State;");
					return global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.RxBleClient.State> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.calvetor.rxandroidble2']/class[@name='RxBleClient']/class[@name='State']/field[@name='READY']"
			[Register ("READY")]
			public static global::Com.Calvetor.Rxandroidble2.RxBleClient.State Ready {
				get {
					global::Java.Interop.JniObjectReference __result = _members.StaticFields.GetObjectValue ("READY.Lcom/calvetor/rxandroidble2/RxBleClient$State;");
					return global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.RxBleClient.State> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Keyed by the nested Java class name with its $ separator, so the State lookups
			/// resolve against the inner enum and not the outer client class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/calvetor/rxandroidble2/RxBleClient$State", typeof (State));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returning this table makes base helpers treat the nested enum, not
				// java.lang.Enum, as the declaring class.
				get { return _members; }
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The runtime wraps existing Java State objects through this constructor, including
			/// the ones GetState returns.
			/// </summary>
			internal State (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register ("valueOf", "(Ljava/lang/String;)Lcom/calvetor/rxandroidble2/RxBleClient$State;", "")]
			public static unsafe global::Com.Calvetor.Rxandroidble2.RxBleClient.State ValueOf (string name)
			{
				// This method owns the local reference for the name and frees it in the finally
				// block, even when valueOf throws for an unknown constant.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// The name must match a Java constant exactly, such as "READY"; any other
					// spelling makes Java throw.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/calvetor/rxandroidble2/RxBleClient$State;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.RxBleClient.State> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			[Register ("values", "()[Lcom/calvetor/rxandroidble2/RxBleClient$State;", "")]
			public static unsafe global::Com.Calvetor.Rxandroidble2.RxBleClient.State[] Values ()
			{
				// Converts the Java array from values() into managed State wrappers and releases
				// the array's local reference.
				return (global::Com.Calvetor.Rxandroidble2.RxBleClient.State[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/calvetor/rxandroidble2/RxBleClient$State;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Calvetor.Rxandroidble2.RxBleClient.State));
			}
		}

	}

	/// <summary>
	/// Registered under the same Java class name as RxBleClient, this gives the runtime a concrete
	/// type for Java instances of the abstract class. Each override here calls the Java
	/// implementation rather than managed code.
	/// </summary>
	[global::Android.Runtime.Register ("com/calvetor/rxandroidble2/RxBleClient", DoNotGenerateAcw=true)]
	internal class RxBleClientInvoker : RxBleClient {
		/// <summary>
		/// The runtime uses this constructor when it wraps a Java client object that has no managed
		/// peer of its own.
		/// </summary>
		public RxBleClientInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A separate table keyed by the invoker type serves the instance calls below. It still
		/// points at the same Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calvetor/rxandroidble2/RxBleClient", typeof (RxBleClientInvoker));

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the invoker's managed type, which the base class uses to tell the invoker
			// apart from user subclasses.
			get { return _members.ManagedPeerType; }
		}
		public override unsafe global::Com.Calvetor.Rxandroidble2.Scan.IBackgroundScanner BackgroundScanner {
			[Register ("getBackgroundScanner", "()Lcom/calvetor/rxandroidble2/scan/BackgroundScanner;", "GetGetBackgroundScannerHandler")]
			get {
				const string __id = "getBackgroundScanner.()Lcom/calvetor/rxandroidble2/scan/BackgroundScanner;";
				// Abstract invocation dispatches virtually on the Java object, so the call reaches
				// whichever Java subclass implements getBackgroundScanner.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Scan.IBackgroundScanner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::System.Collections.Generic.ICollection<global::Com.Calvetor.Rxandroidble2.IRxBleDevice> BondedDevices {
			[Register ("getBondedDevices", "()Ljava/util/Set;", "GetGetBondedDevicesHandler")]
			get {
				const string __id = "getBondedDevices.()Ljava/util/Set;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the returned Java Set as a JavaSet, which serves the managed ICollection
				// interface and takes over the local reference.
				return global::Android.Runtime.JavaSet<global::Com.Calvetor.Rxandroidble2.IRxBleDevice>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe bool IsScanRuntimePermissionGranted {
			[Register ("isScanRuntimePermissionGranted", "()Z", "GetIsScanRuntimePermissionGrantedHandler")]
			get {
				const string __id = "isScanRuntimePermissionGranted.()Z";
				// The boolean comes straight back from JNI; there is no reference to release.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		[Register ("getBleDevice", "(Ljava/lang/String;)Lcom/calvetor/rxandroidble2/RxBleDevice;", "GetGetBleDevice_Ljava_lang_String_Handler")]
		public override unsafe global::Com.Calvetor.Rxandroidble2.IRxBleDevice GetBleDevice (string p0)
		{
			const string __id = "getBleDevice.(Ljava/lang/String;)Lcom/calvetor/rxandroidble2/RxBleDevice;";
			// This method owns the Java string for the address argument, and the finally block
			// deletes it whether or not the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The returned device is wrapped through its interface type, and the wrapper takes
				// over the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.IRxBleDevice> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("getRecommendedScanRuntimePermissions", "()[Ljava/lang/String;", "GetGetRecommendedScanRuntimePermissionsHandler")]
		public override unsafe string[] GetRecommendedScanRuntimePermissions ()
		{
			const string __id = "getRecommendedScanRuntimePermissions.()[Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Converts the returned Java String[] into a managed string[] and releases the array's
			// local reference.
			return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		[Register ("getState", "()Lcom/calvetor/rxandroidble2/RxBleClient$State;", "GetGetStateHandler")]
		public override unsafe global::Com.Calvetor.Rxandroidble2.RxBleClient.State GetState ()
		{
			const string __id = "getState.()Lcom/calvetor/rxandroidble2/RxBleClient$State;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The Java enum object that comes back is wrapped as a State, so callers can compare
			// it with the State constants.
			return global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.RxBleClient.State> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
