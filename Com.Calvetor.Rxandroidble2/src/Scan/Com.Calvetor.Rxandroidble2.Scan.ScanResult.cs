/*
 * Wraps a Java Bluetooth LE scan-result object in a managed peer, so .NET code can create one and
 * read its device, signal strength, timestamp, callback type and scan record. Each property getter
 * calls the matching Java getter through the shared member table `_members`, using a name plus JNI
 * signature string. In the other direction, Java reaches managed overrides through the static `n_`
 * methods. Their delegates are built lazily by the `Get...Handler` methods named in each getter's
 * Register attribute. The public constructor creates the Java object only when no handle exists
 * yet, then binds it to this peer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calvetor.Rxandroidble2.Scan {
	/// <summary>
	/// <para>A Bluetooth LE scan result.</para>
	/// </summary>
	/// <java-name>
	/// com/calvetor/rxandroidble2/scan/ScanResult
	/// </java-name>
	[global::Android.Runtime.Register ("com/calvetor/rxandroidble2/scan/ScanResult", DoNotGenerateAcw=true)]
	public class ScanResult : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI handle of the Java class taken from `_members`, the same value that
		/// `ThresholdClass` yields.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java reference without creating a new object; `transfer` says
		/// whether this peer takes over ownership of that reference.
		/// </summary>
		protected ScanResult (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds this managed type to the Java class by its JNI name; the constructor and every
		/// getter resolve their Java methods through it, so each signature string must match the
		/// Java class exactly or the lookup fails.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/calvetor/rxandroidble2/scan/ScanResult", typeof (ScanResult));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calvetor.rxandroidble2.scan']/class[@name='ScanResult']/constructor[@name='ScanResult' and count(parameter)=5 and parameter[1][@type='com.calvetor.rxandroidble2.RxBleDevice'] and parameter[2][@type='int'] and parameter[3][@type='long'] and parameter[4][@type='com.calvetor.rxandroidble2.scan.ScanCallbackType'] and parameter[5][@type='com.calvetor.rxandroidble2.scan.ScanRecord']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/calvetor/rxandroidble2/RxBleDevice;IJLcom/calvetor/rxandroidble2/scan/ScanCallbackType;Lcom/calvetor/rxandroidble2/scan/ScanRecord;)V", "")]
		public unsafe ScanResult (global::Com.Calvetor.Rxandroidble2.IRxBleDevice? bleDevice, int rssi, long timestampNanos, global::Com.Calvetor.Rxandroidble2.Scan.ScanCallbackType? callbackType, global::Com.Calvetor.Rxandroidble2.Scan.IScanRecord? scanRecord) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this peer, so creating
			// another one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Arguments follow the Java signature order: device object, int `I`, long `J`,
				// callback type object, record object. Each null managed argument becomes
				// IntPtr.Zero, which Java receives as null.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue (((global::Java.Lang.Object?) bleDevice) == null ? IntPtr.Zero : ((global::Java.Lang.Object) bleDevice).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (rssi);
				__args [2] = new global::Java.Interop.JniArgumentValue (timestampNanos);
				__args [3] = new global::Java.Interop.JniArgumentValue ((callbackType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callbackType).Handle);
				__args [4] = new global::Java.Interop.JniArgumentValue (((global::Java.Lang.Object?) scanRecord) == null ? IntPtr.Zero : ((global::Java.Lang.Object) scanRecord).Handle);
				// Creation is split into two steps. The local reference from the start step is
				// handed to this peer with TransferLocalRef before the finish step runs, so the
				// finish call works against this peer's own Java object; `GetType()` passes the
				// runtime type, which may be a subclass.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/calvetor/rxandroidble2/RxBleDevice;IJLcom/calvetor/rxandroidble2/scan/ScanCallbackType;Lcom/calvetor/rxandroidble2/scan/ScanRecord;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/calvetor/rxandroidble2/RxBleDevice;IJLcom/calvetor/rxandroidble2/scan/ScanCallbackType;Lcom/calvetor/rxandroidble2/scan/ScanRecord;)V", this, __args);
			} finally {
				// Keeps the argument wrappers reachable until the Java call has finished, because
				// `__args` holds only their raw handles.
				global::System.GC.KeepAlive (bleDevice);
				global::System.GC.KeepAlive (callbackType);
				global::System.GC.KeepAlive (scanRecord);
			}
		}

		/// <summary>
		/// Caches the marshalling delegate for `getBleDevice`; it is created on the first handler
		/// request and reused afterwards.
		/// </summary>
		static Delegate? cb_getBleDevice;
#pragma warning disable 0169
		static Delegate GetGetBleDeviceHandler ()
		{
			if (cb_getBleDevice == null)
				cb_getBleDevice = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBleDevice);
			return cb_getBleDevice;
		}

		/// <summary>
		/// Entry point when Java calls `getBleDevice` on an object backed by this peer. It looks up
		/// the managed instance without taking ownership of `native__this`, reads the virtual
		/// `BleDevice` property, so overrides apply, and returns a new local reference, or zero for
		/// null.
		/// </summary>
		static IntPtr n_GetBleDevice (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calvetor.Rxandroidble2.Scan.ScanResult __this = global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Scan.ScanResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.BleDevice);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.scan']/class[@name='ScanResult']/method[@name='getBleDevice' and count(parameter)=0]"
		public virtual unsafe global::Com.Calvetor.Rxandroidble2.IRxBleDevice? BleDevice {
			[global::Android.Runtime.Register ("getBleDevice", "()Lcom/calvetor/rxandroidble2/RxBleDevice;", "GetGetBleDeviceHandler")]
			get {
				const string __id = "getBleDevice.()Lcom/calvetor/rxandroidble2/RxBleDevice;";
				// The Java call returns a local reference that `GetObject` takes over through
				// TransferLocalRef. A null Java result gives null, and the `as` cast also yields
				// null if the wrapper does not implement `IRxBleDevice`.
				return global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.IRxBleDevice> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef) as global::Com.Calvetor.Rxandroidble2.IRxBleDevice;
			}
		}

		/// <summary>
		/// Caches the `getCallbackType` delegate, built on first request.
		/// </summary>
		static Delegate? cb_getCallbackType;
#pragma warning disable 0169
		static Delegate GetGetCallbackTypeHandler ()
		{
			if (cb_getCallbackType == null)
				cb_getCallbackType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCallbackType);
			return cb_getCallbackType;
		}

		/// <summary>
		/// Resolves the managed peer and converts its `CallbackType` value to a local JNI handle
		/// for Java.
		/// </summary>
		static IntPtr n_GetCallbackType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calvetor.Rxandroidble2.Scan.ScanResult __this = global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Scan.ScanResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CallbackType);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.scan']/class[@name='ScanResult']/method[@name='getCallbackType' and count(parameter)=0]"
		public virtual unsafe global::Com.Calvetor.Rxandroidble2.Scan.ScanCallbackType? CallbackType {
			[global::Android.Runtime.Register ("getCallbackType", "()Lcom/calvetor/rxandroidble2/scan/ScanCallbackType;", "GetGetCallbackTypeHandler")]
			get {
				const string __id = "getCallbackType.()Lcom/calvetor/rxandroidble2/scan/ScanCallbackType;";
				// No `as` cast is needed here because `ScanCallbackType` is a concrete class, so
				// `GetObject` already returns that type.
				return global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Scan.ScanCallbackType> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the `getRssi` delegate, built on first request.
		/// </summary>
		static Delegate? cb_getRssi;
#pragma warning disable 0169
		static Delegate GetGetRssiHandler ()
		{
			if (cb_getRssi == null)
				cb_getRssi = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRssi);
			return cb_getRssi;
		}

		/// <summary>
		/// Primitive results cross JNI directly, so the int from `Rssi` is returned without any
		/// handle conversion.
		/// </summary>
		static int n_GetRssi (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calvetor.Rxandroidble2.Scan.ScanResult __this = global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Scan.ScanResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Rssi;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.scan']/class[@name='ScanResult']/method[@name='getRssi' and count(parameter)=0]"
		public virtual unsafe int Rssi {
			[global::Android.Runtime.Register ("getRssi", "()I", "GetGetRssiHandler")]
			get {
				const string __id = "getRssi.()I";
				// Calls the Java `getRssi` with signature `()I` and returns its int unchanged.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Caches the `getScanRecord` delegate, built on first request.
		/// </summary>
		static Delegate? cb_getScanRecord;
#pragma warning disable 0169
		static Delegate GetGetScanRecordHandler ()
		{
			if (cb_getScanRecord == null)
				cb_getScanRecord = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetScanRecord);
			return cb_getScanRecord;
		}

		static IntPtr n_GetScanRecord (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calvetor.Rxandroidble2.Scan.ScanResult __this = global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Scan.ScanResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands the managed peer's `ScanRecord` to Java as a new local reference, or zero if
			// it is null.
			return JNIEnv.ToLocalJniHandle (__this.ScanRecord);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.scan']/class[@name='ScanResult']/method[@name='getScanRecord' and count(parameter)=0]"
		public virtual unsafe global::Com.Calvetor.Rxandroidble2.Scan.IScanRecord? ScanRecord {
			[global::Android.Runtime.Register ("getScanRecord", "()Lcom/calvetor/rxandroidble2/scan/ScanRecord;", "GetGetScanRecordHandler")]
			get {
				const string __id = "getScanRecord.()Lcom/calvetor/rxandroidble2/scan/ScanRecord;";
				// As with `BleDevice`, the result is wrapped from a transferred local reference
				// and cast with `as`, giving null for a null Java record.
				return global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Scan.IScanRecord> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef) as global::Com.Calvetor.Rxandroidble2.Scan.IScanRecord;
			}
		}

		/// <summary>
		/// Caches the `getTimestampNanos` delegate, built on first request.
		/// </summary>
		static Delegate? cb_getTimestampNanos;
#pragma warning disable 0169
		static Delegate GetGetTimestampNanosHandler ()
		{
			if (cb_getTimestampNanos == null)
				cb_getTimestampNanos = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTimestampNanos);
			return cb_getTimestampNanos;
		}

		/// <summary>
		/// Returns the managed `TimestampNanos` value straight to Java as a JNI long, with no
		/// conversion.
		/// </summary>
		static long n_GetTimestampNanos (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calvetor.Rxandroidble2.Scan.ScanResult __this = global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Scan.ScanResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TimestampNanos;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.scan']/class[@name='ScanResult']/method[@name='getTimestampNanos' and count(parameter)=0]"
		public virtual unsafe long TimestampNanos {
			[global::Android.Runtime.Register ("getTimestampNanos", "()J", "GetGetTimestampNanosHandler")]
			get {
				const string __id = "getTimestampNanos.()J";
				// Calls the Java `getTimestampNanos` with signature `()J`, returning the 64-bit
				// value unchanged; no unit conversion is applied here.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

	}
}
