/*
 * Lets managed code drive Java-side background Bluetooth LE scanning, scan filter matching and
 * scan settings extension objects over JNI, and lets Java call back into managed overrides. Each
 * class keeps a static JniPeerMembers for its Java class. Outbound methods pack arguments into a
 * stack buffer, invoke the Java method by name and signature, and wrap the result. The static n_
 * methods handle the inbound direction: the Get…Handler methods named in the Register attributes
 * create their delegates lazily. The invoker classes wrap Java objects known only by interface,
 * check the type on construction, and hold a global reference to the object's class until Dispose.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Calvetor.Rxandroidble2.Internal.Scan
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.scan']/class[@name='BackgroundScannerImpl']"
	[global::Android.Runtime.Register("com/calvetor/rxandroidble2/internal/scan/BackgroundScannerImpl", DoNotGenerateAcw = true)]
	public class BackgroundScannerImpl : global::Java.Lang.Object, global::Com.Calvetor.Rxandroidble2.Scan.IBackgroundScanner
	{
		/// <summary>
		/// Shared by every instance: binds the Java class name to this managed type and performs
		/// all instance method lookups and invocations below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calvetor/rxandroidble2/internal/scan/BackgroundScannerImpl", typeof (BackgroundScannerImpl));

		/// <summary>
		/// Handle of the Java class itself, not of any instance; it is resolved through the shared
		/// peer members.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Used when wrapping a Java object that already exists; transfer decides whether this
		/// wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected BackgroundScannerImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached once created, so every later request returns the same delegate instead of
		/// building a new marshaling wrapper.
		/// </summary>
		static Delegate cb_onScanResultReceived_Landroid_content_Intent_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on OnScanResultReceived names this method, which supplies the
		/// native callback Java uses to reach a managed override.
		/// </summary>
		static Delegate GetOnScanResultReceived_Landroid_content_Intent_Handler()
		{
			if (cb_onScanResultReceived_Landroid_content_Intent_ == null)
				cb_onScanResultReceived_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_OnScanResultReceived_Landroid_content_Intent_);
			return cb_onScanResultReceived_Landroid_content_Intent_;
		}

		/// <summary>
		/// Java-to-managed entry: resolves the peer and the intent without taking ownership of
		/// either reference. It then calls the virtual method, so a managed override runs, and
		/// hands the result back to Java.
		/// </summary>
		static IntPtr n_OnScanResultReceived_Landroid_content_Intent_(IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
		{
			global::Com.Calvetor.Rxandroidble2.Internal.Scan.BackgroundScannerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Internal.Scan.BackgroundScannerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent>(native_intent, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Calvetor.Rxandroidble2.Scan.ScanResult> __ret = __this.OnScanResultReceived(intent);
			// Converts the managed list into a Java list and returns a new local reference, which
			// Java owns after the callback returns.
			return global::Android.Runtime.JavaList<global::Com.Calvetor.Rxandroidble2.Scan.ScanResult>.ToLocalJniHandle(__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.scan']/class[@name='BackgroundScannerImpl']/method[@name='onScanResultReceived' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[global::Android.Runtime.Register("onScanResultReceived", "(Landroid/content/Intent;)Ljava/util/List;", "GetOnScanResultReceived_Landroid_content_Intent_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Calvetor.Rxandroidble2.Scan.ScanResult> OnScanResultReceived(global::Android.Content.Intent intent)
		{
			try {
				// A single stack slot is enough for the one argument; it lives only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				// A null intent is passed to Java as a null reference rather than failing here.
				__args [0] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				// The method key is the Java name joined to its JNI signature with a dot; a
				// virtual invoke lets a Java subclass override take effect.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("onScanResultReceived.(Landroid/content/Intent;)Ljava/util/List;", this, __args);
				// TransferLocalRef makes the wrapper own the returned local reference and release
				// it, so the reference is not leaked per call.
				return global::Android.Runtime.JavaList<global::Com.Calvetor.Rxandroidble2.Scan.ScanResult>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the intent wrapper reachable until the Java call has finished, so
				// collection cannot release its handle mid-call.
				global::System.GC.KeepAlive (intent);
			}
		}

		static Delegate cb_scanBleDeviceInBackground_Landroid_app_PendingIntent_Lcom_calvetor_rxandroidble2_scan_ScanSettings_arrayLcom_calvetor_rxandroidble2_scan_ScanFilter_;
#pragma warning disable 0169
		static Delegate GetScanBleDeviceInBackground_Landroid_app_PendingIntent_Lcom_calvetor_rxandroidble2_scan_ScanSettings_arrayLcom_calvetor_rxandroidble2_scan_ScanFilter_Handler()
		{
			if (cb_scanBleDeviceInBackground_Landroid_app_PendingIntent_Lcom_calvetor_rxandroidble2_scan_ScanSettings_arrayLcom_calvetor_rxandroidble2_scan_ScanFilter_ == null)
				cb_scanBleDeviceInBackground_Landroid_app_PendingIntent_Lcom_calvetor_rxandroidble2_scan_ScanSettings_arrayLcom_calvetor_rxandroidble2_scan_ScanFilter_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLL_V)n_ScanBleDeviceInBackground_Landroid_app_PendingIntent_Lcom_calvetor_rxandroidble2_scan_ScanSettings_arrayLcom_calvetor_rxandroidble2_scan_ScanFilter_);
			return cb_scanBleDeviceInBackground_Landroid_app_PendingIntent_Lcom_calvetor_rxandroidble2_scan_ScanSettings_arrayLcom_calvetor_rxandroidble2_scan_ScanFilter_;
		}

		/// <summary>
		/// Java-to-managed entry for the scan request: the Java filter array is copied into a new
		/// managed array before the override runs.
		/// </summary>
		static void n_ScanBleDeviceInBackground_Landroid_app_PendingIntent_Lcom_calvetor_rxandroidble2_scan_ScanSettings_arrayLcom_calvetor_rxandroidble2_scan_ScanFilter_(IntPtr jnienv, IntPtr native__this, IntPtr native_callbackIntent, IntPtr native_scanSettings, IntPtr native_scanFilters)
		{
			global::Com.Calvetor.Rxandroidble2.Internal.Scan.BackgroundScannerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Internal.Scan.BackgroundScannerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.PendingIntent callbackIntent = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent>(native_callbackIntent, JniHandleOwnership.DoNotTransfer);
			global::Com.Calvetor.Rxandroidble2.Scan.ScanSettings scanSettings = global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Scan.ScanSettings>(native_scanSettings, JniHandleOwnership.DoNotTransfer);
			global::Com.Calvetor.Rxandroidble2.Scan.ScanFilter[] scanFilters = (global::Com.Calvetor.Rxandroidble2.Scan.ScanFilter[]) global::Android.Runtime.JNIEnv.GetArray(native_scanFilters, JniHandleOwnership.DoNotTransfer, typeof(global::Com.Calvetor.Rxandroidble2.Scan.ScanFilter));
			__this.ScanBleDeviceInBackground(callbackIntent, scanSettings, scanFilters);
			// After the override runs, changes it made to the managed copy are written back into
			// the Java array, for example a replaced element 0. A null array has nothing to copy.
			if (scanFilters != null)
				global::Android.Runtime.JNIEnv.CopyArray(scanFilters, native_scanFilters);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.scan']/class[@name='BackgroundScannerImpl']/method[@name='scanBleDeviceInBackground' and count(parameter)=3 and parameter[1][@type='android.app.PendingIntent'] and parameter[2][@type='com.calvetor.rxandroidble2.scan.ScanSettings'] and parameter[3][@type='com.calvetor.rxandroidble2.scan.ScanFilter...']]"
		[global::Android.Runtime.Register("scanBleDeviceInBackground", "(Landroid/app/PendingIntent;Lcom/calvetor/rxandroidble2/scan/ScanSettings;[Lcom/calvetor/rxandroidble2/scan/ScanFilter;)V", "GetScanBleDeviceInBackground_Landroid_app_PendingIntent_Lcom_calvetor_rxandroidble2_scan_ScanSettings_arrayLcom_calvetor_rxandroidble2_scan_ScanFilter_Handler")]
		public virtual unsafe void ScanBleDeviceInBackground(global::Android.App.PendingIntent callbackIntent, global::Com.Calvetor.Rxandroidble2.Scan.ScanSettings scanSettings, params global::Com.Calvetor.Rxandroidble2.Scan.ScanFilter[] scanFilters)
		{
			// Builds a Java array from the filters; with params, calling with no filters gives an
			// empty array rather than null.
			IntPtr native_scanFilters = global::Android.Runtime.JNIEnv.NewArray(scanFilters);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((callbackIntent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callbackIntent).Handle);
				__args [1] = new JniArgumentValue ((scanSettings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scanSettings).Handle);
				__args [2] = new JniArgumentValue (native_scanFilters);
				// Java receives the intent, the settings and the array handle as its three
				// parameters, in that order.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("scanBleDeviceInBackground.(Landroid/app/PendingIntent;Lcom/calvetor/rxandroidble2/scan/ScanSettings;[Lcom/calvetor/rxandroidble2/scan/ScanFilter;)V", this, __args);
			} finally {
				// Copies any changes Java made to the array back into the caller's managed array,
				// then frees the local array reference. Both steps are skipped when no array was
				// created.
				if (scanFilters != null) {
					global::Android.Runtime.JNIEnv.CopyArray(native_scanFilters, scanFilters);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_scanFilters);
				}
				// All three arguments stay reachable until the call and the copy-back have
				// finished.
				global::System.GC.KeepAlive (callbackIntent);
				global::System.GC.KeepAlive (scanSettings);
				global::System.GC.KeepAlive (scanFilters);
			}
		}

		static Delegate cb_stopBackgroundBleScan_Landroid_app_PendingIntent_;
#pragma warning disable 0169
		static Delegate GetStopBackgroundBleScan_Landroid_app_PendingIntent_Handler()
		{
			if (cb_stopBackgroundBleScan_Landroid_app_PendingIntent_ == null)
				cb_stopBackgroundBleScan_Landroid_app_PendingIntent_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_StopBackgroundBleScan_Landroid_app_PendingIntent_);
			return cb_stopBackgroundBleScan_Landroid_app_PendingIntent_;
		}

		/// <summary>
		/// Java-to-managed entry for stopping a scan; it resolves the peer and the pending intent
		/// and calls the possibly overridden method.
		/// </summary>
		static void n_StopBackgroundBleScan_Landroid_app_PendingIntent_(IntPtr jnienv, IntPtr native__this, IntPtr native_callbackIntent)
		{
			global::Com.Calvetor.Rxandroidble2.Internal.Scan.BackgroundScannerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Internal.Scan.BackgroundScannerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.PendingIntent callbackIntent = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent>(native_callbackIntent, JniHandleOwnership.DoNotTransfer);
			__this.StopBackgroundBleScan(callbackIntent);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.scan']/class[@name='BackgroundScannerImpl']/method[@name='stopBackgroundBleScan' and count(parameter)=1 and parameter[1][@type='android.app.PendingIntent']]"
		[global::Android.Runtime.Register("stopBackgroundBleScan", "(Landroid/app/PendingIntent;)V", "GetStopBackgroundBleScan_Landroid_app_PendingIntent_Handler")]
		public virtual unsafe void StopBackgroundBleScan(global::Android.App.PendingIntent callbackIntent)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args [0] = new JniArgumentValue ((callbackIntent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callbackIntent).Handle);
				// The pending intent is presumably how Java identifies which background scan to
				// stop, so callers would pass the same one used to start it.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("stopBackgroundBleScan.(Landroid/app/PendingIntent;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (callbackIntent);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.scan']/class[@name='EmulatedScanFilterMatcher']"
	[global::Android.Runtime.Register ("com/calvetor/rxandroidble2/internal/scan/EmulatedScanFilterMatcher", DoNotGenerateAcw=true)]
	public class EmulatedScanFilterMatcher : global::Java.Lang.Object
	{
		/// <summary>
		/// Peer members for the matcher's Java class, shared by all instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calvetor/rxandroidble2/internal/scan/EmulatedScanFilterMatcher", typeof (EmulatedScanFilterMatcher));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Wraps an existing Java matcher without creating a new one.
		/// </summary>
		protected EmulatedScanFilterMatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.scan']/class[@name='EmulatedScanFilterMatcher']/constructor[@name='EmulatedScanFilterMatcher' and count(parameter)=1 and parameter[1][@type='com.calvetor.rxandroidble2.internal.scan.ScanFilterInterface...']]"
		[global::Android.Runtime.Register (".ctor", "([Lcom/calvetor/rxandroidble2/internal/scan/ScanFilterInterface;)V", "")]
		public unsafe EmulatedScanFilterMatcher (params global::Com.Calvetor.Rxandroidble2.Internal.Scan.IScanFilterInterface[] scanFilters) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The constructor is looked up by its JNI signature alone, which takes an array of
			// filter interfaces and returns void.
			const string __id = "([Lcom/calvetor/rxandroidble2/internal/scan/ScanFilterInterface;)V";

			// A nonzero handle means this managed object is already bound to a Java object, so no
			// second Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Filters are copied into a new Java array; an empty params call gives an empty array.
			IntPtr native_scanFilters = global::Android.Runtime.JNIEnv.NewArray (scanFilters);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_scanFilters);
				// The Java object is created for the actual runtime type, so a managed subclass
				// gets its own Java counterpart. SetHandle binds it before FinishCreateInstance
				// runs the Java constructor, so the peer exists if the constructor calls back.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Copies any changes Java made to the filter array back into the managed array,
				// then frees the local array reference; skipped for a null array.
				if (scanFilters != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_scanFilters, scanFilters);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_scanFilters);
				}
				global::System.GC.KeepAlive (scanFilters);
			}
		}

		/// <summary>
		/// Lazily created delegate for the isEmpty callback, reused after the first request.
		/// </summary>
		static Delegate cb_isEmpty;
#pragma warning disable 0169
		static Delegate GetIsEmptyHandler ()
		{
			if (cb_isEmpty == null)
				cb_isEmpty = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEmpty);
			return cb_isEmpty;
		}

		/// <summary>
		/// Java-to-managed entry for isEmpty: it reads the virtual property so that a managed
		/// override answers Java.
		/// </summary>
		static bool n_IsEmpty (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calvetor.Rxandroidble2.Internal.Scan.EmulatedScanFilterMatcher __this = global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Internal.Scan.EmulatedScanFilterMatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEmpty;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.scan']/class[@name='EmulatedScanFilterMatcher']/method[@name='isEmpty' and count(parameter)=0]"
		public virtual unsafe bool IsEmpty {
			// The Java boolean method isEmpty is exposed as a read-only property by registering
			// the getter.
			[global::Android.Runtime.Register ("isEmpty", "()Z", "GetIsEmptyHandler")]
			get {
				const string __id = "isEmpty.()Z";
				// The argument pointer is null because isEmpty takes no parameters.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate cb_matches_Lcom_calvetor_rxandroidble2_internal_scan_RxBleInternalScanResult_;
#pragma warning disable 0169
		static Delegate GetMatches_Lcom_calvetor_rxandroidble2_internal_scan_RxBleInternalScanResult_Handler ()
		{
			if (cb_matches_Lcom_calvetor_rxandroidble2_internal_scan_RxBleInternalScanResult_ == null)
				cb_matches_Lcom_calvetor_rxandroidble2_internal_scan_RxBleInternalScanResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Matches_Lcom_calvetor_rxandroidble2_internal_scan_RxBleInternalScanResult_);
			return cb_matches_Lcom_calvetor_rxandroidble2_internal_scan_RxBleInternalScanResult_;
		}

		/// <summary>
		/// Java-to-managed entry for matching: it wraps the scan result without taking ownership
		/// and returns the override's boolean to Java.
		/// </summary>
		static bool n_Matches_Lcom_calvetor_rxandroidble2_internal_scan_RxBleInternalScanResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_internalScanResult)
		{
			global::Com.Calvetor.Rxandroidble2.Internal.Scan.EmulatedScanFilterMatcher __this = global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Internal.Scan.EmulatedScanFilterMatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calvetor.Rxandroidble2.Internal.Scan.RxBleInternalScanResult internalScanResult = global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Internal.Scan.RxBleInternalScanResult> (native_internalScanResult, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Matches (internalScanResult);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.scan']/class[@name='EmulatedScanFilterMatcher']/method[@name='matches' and count(parameter)=1 and parameter[1][@type='com.calvetor.rxandroidble2.internal.scan.RxBleInternalScanResult']]"
		[global::Android.Runtime.Register ("matches", "(Lcom/calvetor/rxandroidble2/internal/scan/RxBleInternalScanResult;)Z", "GetMatches_Lcom_calvetor_rxandroidble2_internal_scan_RxBleInternalScanResult_Handler")]
		public virtual unsafe bool Matches (global::Com.Calvetor.Rxandroidble2.Internal.Scan.RxBleInternalScanResult internalScanResult)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null scan result is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((internalScanResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) internalScanResult).Handle);
				const string __id = "matches.(Lcom/calvetor/rxandroidble2/internal/scan/RxBleInternalScanResult;)Z";
				// Java decides whether the result matches; the boolean is returned unchanged.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (internalScanResult);
			}
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.scan']/interface[@name='ExternalScanSettingsExtension.Builder']"
	[global::Android.Runtime.Register ("com/calvetor/rxandroidble2/internal/scan/ExternalScanSettingsExtension$Builder", DoNotGenerateAcw=true)]
	internal class IExternalScanSettingsExtensionBuilderInvoker : global::Java.Lang.Object, global::Com.Calvetor.Rxandroidble2.Internal.Scan.IExternalScanSettingsExtensionBuilder
	{
		/// <summary>
		/// Invoker for the builder interface: wraps any Java object implementing it when no more
		/// specific managed class is bound.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calvetor/rxandroidble2/internal/scan/ExternalScanSettingsExtension$Builder", typeof (IExternalScanSettingsExtensionBuilderInvoker));

		/// <summary>
		/// Per-instance global reference to the wrapped object's own runtime class, used for method
		/// ID lookups; zero once disposed.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the interface class, used only by Validate for the type check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the object's runtime class rather than the interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns an existing or new managed wrapper for the handle, typed as the builder
		/// interface.
		/// </summary>
		public static  global::Com.Calvetor.Rxandroidble2.Internal.Scan.IExternalScanSettingsExtensionBuilder GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Internal.Scan.IExternalScanSettingsExtensionBuilder> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor receives the handle, because it is called inside the
		/// base initializer. If the object does not implement the interface, the constructor throws
		/// InvalidCastException with the object's actual class name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.calvetor.rxandroidble2.internal.scan.ExternalScanSettingsExtension.Builder"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference once, and zeroes the field so that a second Dispose
		/// does not delete it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate has already rejected mismatched types by the time this body runs.
		/// </summary>
		public IExternalScanSettingsExtensionBuilderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference from GetObjectClass is local and only valid during the current
			// JNI frame. A global copy is kept for later method ID lookups, and the local one is
			// freed at once.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_setShouldCheckLocationServicesState_Z;
#pragma warning disable 0169
		static Delegate GetSetShouldCheckLocationServicesState_ZHandler ()
		{
			if (cb_setShouldCheckLocationServicesState_Z == null)
				cb_setShouldCheckLocationServicesState_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetShouldCheckLocationServicesState_Z);
			return cb_setShouldCheckLocationServicesState_Z;
		}

		/// <summary>
		/// Java-to-managed entry for the setter: it returns the builder that the managed
		/// implementation returns, as a new local reference for Java.
		/// </summary>
		static IntPtr n_SetShouldCheckLocationServicesState_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Calvetor.Rxandroidble2.Internal.Scan.IExternalScanSettingsExtensionBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Internal.Scan.IExternalScanSettingsExtensionBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetShouldCheckLocationServicesState (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance after the first lookup; zero means it has not been looked
		/// up yet.
		/// </summary>
		IntPtr id_setShouldCheckLocationServicesState_Z;
		public unsafe global::Java.Lang.Object SetShouldCheckLocationServicesState (bool p0)
		{
			// The lookup uses the object's runtime class, so it finds that class's implementation
			// of the interface method.
			if (id_setShouldCheckLocationServicesState_Z == IntPtr.Zero)
				id_setShouldCheckLocationServicesState_Z = JNIEnv.GetMethodID (class_ref, "setShouldCheckLocationServicesState", "(Z)Lcom/calvetor/rxandroidble2/internal/scan/ExternalScanSettingsExtension$Builder;");
			// Stack buffer holding the single boolean argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Java declares the builder as the return type, but here it comes back typed only as a
			// base Java object, and this wrapper takes ownership of the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_setShouldCheckLocationServicesState_Z, __args), JniHandleOwnership.TransferLocalRef);
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.scan']/interface[@name='ExternalScanSettingsExtension']"
	[global::Android.Runtime.Register ("com/calvetor/rxandroidble2/internal/scan/ExternalScanSettingsExtension", DoNotGenerateAcw=true)]
	internal class IExternalScanSettingsExtensionInvoker : global::Java.Lang.Object, global::Com.Calvetor.Rxandroidble2.Internal.Scan.IExternalScanSettingsExtension
	{
		/// <summary>
		/// Peer members for the extension interface, shared by all invoker instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calvetor/rxandroidble2/internal/scan/ExternalScanSettingsExtension", typeof (IExternalScanSettingsExtensionInvoker));

		/// <summary>
		/// Per-instance global reference to the wrapped object's class; zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the runtime class of the wrapped object, not the interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static  global::Com.Calvetor.Rxandroidble2.Internal.Scan.IExternalScanSettingsExtension GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Internal.Scan.IExternalScanSettingsExtension> (handle, transfer);
		}

		/// <summary>
		/// Type check run before the base constructor; it throws InvalidCastException naming the
		/// actual class when the object does not implement the interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.calvetor.rxandroidble2.internal.scan.ExternalScanSettingsExtension"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference once and zeroes it so that repeated disposal is harmless.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IExternalScanSettingsExtensionInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Replaces the short-lived local class reference with a global one kept for this
			// wrapper's lifetime.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_copyWithCallbackType_I;
#pragma warning disable 0169
		static Delegate GetCopyWithCallbackType_IHandler ()
		{
			if (cb_copyWithCallbackType_I == null)
				cb_copyWithCallbackType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_CopyWithCallbackType_I);
			return cb_copyWithCallbackType_I;
		}

		/// <summary>
		/// Java-to-managed entry: passes the integer callback type to the managed implementation
		/// and returns its result as a new local reference.
		/// </summary>
		static IntPtr n_CopyWithCallbackType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Calvetor.Rxandroidble2.Internal.Scan.IExternalScanSettingsExtension __this = global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Internal.Scan.IExternalScanSettingsExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CopyWithCallbackType (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID, looked up on the first call against the object's runtime class.
		/// </summary>
		IntPtr id_copyWithCallbackType_I;
		public unsafe global::Java.Lang.Object CopyWithCallbackType (int p0)
		{
			if (id_copyWithCallbackType_I == IntPtr.Zero)
				id_copyWithCallbackType_I = JNIEnv.GetMethodID (class_ref, "copyWithCallbackType", "(I)Lcom/calvetor/rxandroidble2/internal/scan/ExternalScanSettingsExtension;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Java declares the extension as the return type, but here it comes back as a base
			// Java object, and the local reference passes to the wrapper.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_copyWithCallbackType_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_shouldCheckLocationProviderState;
#pragma warning disable 0169
		static Delegate GetShouldCheckLocationProviderStateHandler ()
		{
			if (cb_shouldCheckLocationProviderState == null)
				cb_shouldCheckLocationProviderState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ShouldCheckLocationProviderState);
			return cb_shouldCheckLocationProviderState;
		}

		/// <summary>
		/// Java-to-managed entry returning the managed implementation's boolean directly.
		/// </summary>
		static bool n_ShouldCheckLocationProviderState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calvetor.Rxandroidble2.Internal.Scan.IExternalScanSettingsExtension __this = global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Internal.Scan.IExternalScanSettingsExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldCheckLocationProviderState ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID; zero until the first call.
		/// </summary>
		IntPtr id_shouldCheckLocationProviderState;
		public bool ShouldCheckLocationProviderState ()
		{
			if (id_shouldCheckLocationProviderState == IntPtr.Zero)
				id_shouldCheckLocationProviderState = JNIEnv.GetMethodID (class_ref, "shouldCheckLocationProviderState", "()Z");
			// Calls the no-argument boolean method on the wrapped object and returns Java's answer
			// unchanged.
			return JNIEnv.CallBooleanMethod (Handle, id_shouldCheckLocationProviderState);
		}
	}
}
