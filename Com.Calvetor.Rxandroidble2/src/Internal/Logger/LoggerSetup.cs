/*
 * Wraps a Java logger-configuration class for managed code through JNI. Each property reads or
 * writes one Java instance field, found by name and JNI type descriptor. The constructor creates
 * the Java object and attaches its handle to this wrapper. Merge calls the Java merge method and
 * wraps the object it returns. Every access goes through the static _members table. When Java
 * calls merge on an instance of a managed subclass, the runtime reaches the managed override
 * through the handler named in Merge's Register attribute, which supplies a cached delegate to
 * n_Merge.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Calvetor.Rxandroidble2.Internal.Logger {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.logger']/class[@name='LoggerSetup']"
	[global::Android.Runtime.Register ("com/calvetor/rxandroidble2/internal/logger/LoggerSetup", DoNotGenerateAcw=true)]
	public class LoggerSetup : global::Java.Lang.Object {
		/// <summary>
		/// Yields the JNI class handle held by the peer type in _members, so it depends on _members
		/// being initialized.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		///   <para>Gets the JniPeerMembers instance associated with this type.</para>
		/// </summary>
		[EditorBrowsable (EditorBrowsableState.Never)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java object; transfer tells the wrapper whether it takes
		/// ownership of javaReference.
		/// </summary>
		protected LoggerSetup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Built lazily by the handler below and then reused, so registration always gets the same
		/// delegate instance.
		/// </summary>
		static Delegate cb_merge_Lcom_calvetor_rxandroidble2_LogOptions_;
#pragma warning disable 0169
		static Delegate GetMerge_Lcom_calvetor_rxandroidble2_LogOptions_Handler ()
		{
			if (cb_merge_Lcom_calvetor_rxandroidble2_LogOptions_ == null)
				cb_merge_Lcom_calvetor_rxandroidble2_LogOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Merge_Lcom_calvetor_rxandroidble2_LogOptions_);
			return cb_merge_Lcom_calvetor_rxandroidble2_LogOptions_;
		}

		/// <summary>
		/// Native entry point for Java calls to merge. It wraps both handles without taking
		/// ownership, runs the virtual Merge (which may be a managed override), and returns the
		/// result as a new local reference for the Java caller.
		/// </summary>
		static IntPtr n_Merge_Lcom_calvetor_rxandroidble2_LogOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_logOptions)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Calvetor.Rxandroidble2.Internal.Logger.LoggerSetup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var logOptions = global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.LogOptions> (native_logOptions, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Merge (logOptions));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("logger")]
		public global::Com.Calvetor.Rxandroidble2.LogOptions.ILogger? Logger {
			get {
				// The field descriptor joins the field name with its JNI type, here the nested
				// Logger interface. The read produces a local reference, which TransferLocalRef
				// hands to the wrapper to release.
				return global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.LogOptions.ILogger> (_members.InstanceFields.GetObjectValue ("logger.Lcom/calvetor/rxandroidble2/LogOptions$Logger;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The value becomes a local reference only for the call; the finally block deletes
				// it even if SetValue throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("logger.Lcom/calvetor/rxandroidble2/LogOptions$Logger;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("logLevel")]
		public int LogLevel {
			get {
				return _members.InstanceFields.GetInt32Value ("logLevel.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("logLevel.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("macAddressLogSetting")]
		public int MacAddressLogSetting {
			get {
				return _members.InstanceFields.GetInt32Value ("macAddressLogSetting.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("macAddressLogSetting.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("shouldLogAttributeValues")]
		public bool ShouldLogAttributeValues {
			get {
				// The suffix Z means a Java boolean.
				return _members.InstanceFields.GetBooleanValue ("shouldLogAttributeValues.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("shouldLogAttributeValues.Z", this, value);
			}
		}

		[global::Android.Runtime.Register ("shouldLogScannedPeripherals")]
		public bool ShouldLogScannedPeripherals {
			get {
				return _members.InstanceFields.GetBooleanValue ("shouldLogScannedPeripherals.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("shouldLogScannedPeripherals.Z", this, value);
			}
		}

		[global::Android.Runtime.Register ("uuidLogSetting")]
		public int UuidLogSetting {
			get {
				return _members.InstanceFields.GetInt32Value ("uuidLogSetting.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("uuidLogSetting.I", this, value);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.logger']/class[@name='LoggerSetup']/constructor[@name='LoggerSetup' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean'] and parameter[6][@type='com.calvetor.rxandroidble2.LogOptions.Logger']]"
		[global::Android.Runtime.Register (".ctor", "(IIIZZLcom/calvetor/rxandroidble2/LogOptions$Logger;)V", "")]
		public unsafe LoggerSetup (int logLevel, int macAddressLogSetting, int uuidLogSetting, bool shouldLogAttributeValues, bool shouldLogScannedPeripherals, global::Com.Calvetor.Rxandroidble2.LogOptions.ILogger? logger) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already exist, for example when a derived constructor set one; no
			// second Java object is created then.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Arguments follow the order of the JNI signature: three ints, two booleans, then
				// the logger. A null logger is sent as a null reference (IntPtr.Zero).
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (logLevel);
				__args [1] = new JniArgumentValue (macAddressLogSetting);
				__args [2] = new JniArgumentValue (uuidLogSetting);
				__args [3] = new JniArgumentValue (shouldLogAttributeValues);
				__args [4] = new JniArgumentValue (shouldLogScannedPeripherals);
				__args [5] = new JniArgumentValue ((logger == null) ? IntPtr.Zero : ((global::Java.Lang.Object) logger).Handle);
				// StartCreateInstance uses GetType(), so a managed subclass gets its own Java
				// type. SetHandle takes the returned local reference, and FinishCreateInstance
				// then runs the Java constructor on that object.
				var __r = _members.InstanceMethods.StartCreateInstance ("(IIIZZLcom/calvetor/rxandroidble2/LogOptions$Logger;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IIIZZLcom/calvetor/rxandroidble2/LogOptions$Logger;)V", this, __args);
			} finally {
				// Keeps the logger wrapper reachable until the JNI calls finish, so its handle
				// stays valid while Java uses it.
				global::System.GC.KeepAlive (logger);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.logger']/class[@name='LoggerSetup']/method[@name='merge' and count(parameter)=1 and parameter[1][@type='com.calvetor.rxandroidble2.LogOptions']]"
		[global::Android.Runtime.Register ("merge", "(Lcom/calvetor/rxandroidble2/LogOptions;)Lcom/calvetor/rxandroidble2/internal/logger/LoggerSetup;", "GetMerge_Lcom_calvetor_rxandroidble2_LogOptions_Handler")]
		public virtual unsafe global::Com.Calvetor.Rxandroidble2.Internal.Logger.LoggerSetup? Merge (global::Com.Calvetor.Rxandroidble2.LogOptions? logOptions)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null logOptions is passed to Java as a null reference.
				__args [0] = new JniArgumentValue (logOptions == null ? IntPtr.Zero : ((global::Java.Lang.Object) logOptions).Handle);
				// A virtual invoke, so a Java subclass override of merge runs instead of the base
				// method.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("merge.(Lcom/calvetor/rxandroidble2/LogOptions;)Lcom/calvetor/rxandroidble2/internal/logger/LoggerSetup;", this, __args);
				// Takes ownership of the returned local reference; a null Java result yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Internal.Logger.LoggerSetup> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (logOptions);
			}
		}

		/// <summary>
		/// Created once per type from the Java class name; every field access, constructor call and
		/// method call above relies on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calvetor/rxandroidble2/internal/logger/LoggerSetup", typeof (LoggerSetup));
	}
}
