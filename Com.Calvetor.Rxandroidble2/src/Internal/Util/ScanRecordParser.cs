/*
 * Binds a Java helper that turns raw scan record bytes into parsed data. ExtractUUIDs returns the
 * UUIDs found in a byte array as a list, and ParseFromBytes returns a scan record object. Each
 * call copies the managed byte array into a new Java array, invokes the Java method, then copies
 * the Java array back so that any change made on the Java side appears in the caller's array. Java
 * can also call managed overrides through the n_ methods, which do the same copying in the other
 * direction. BaseUuid mirrors a static Java field.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Calvetor.Rxandroidble2.Internal.Util {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.util']/class[@name='ScanRecordParser']"
	[global::Android.Runtime.Register ("com/calvetor/rxandroidble2/internal/util/ScanRecordParser", DoNotGenerateAcw=true)]
	public class ScanRecordParser : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.util']/class[@name='ScanRecordParser']/field[@name='UUID_BYTES_128_BIT']"
		[Register ("UUID_BYTES_128_BIT")]
		public const int UuidBytes128Bit = (int) 16;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.util']/class[@name='ScanRecordParser']/field[@name='UUID_BYTES_16_BIT']"
		[Register ("UUID_BYTES_16_BIT")]
		public const int UuidBytes16Bit = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.util']/class[@name='ScanRecordParser']/field[@name='UUID_BYTES_32_BIT']"
		[Register ("UUID_BYTES_32_BIT")]
		public const int UuidBytes32Bit = (int) 4;

		/// <summary>
		/// JNI handle of the Java parser class, shared through the member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.util']/class[@name='ScanRecordParser']/field[@name='BASE_UUID']"
		[Register ("BASE_UUID")]
		public static global::Java.Util.UUID BaseUuid {
			// Reads the Java static field again on every access, so each call returns a new
			// wrapper rather than a cached value.
			get {
				const string __id = "BASE_UUID.Ljava/util/UUID;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef lets the UUID wrapper take over the local reference produced by
				// the field read, so the reference is not leaked.
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2072:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method has custom attribute 'Android.Runtime.RegisterAttribute', but that method is missing required metadata", Justification = "Method 'Register' not consumable in trimming.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2072:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method has custom attribute 'Android.Runtime.RegisterAttribute', but that method is missing required metadata", Justification = "Method 'Register' not consumable in trimming.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2072:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method has custom attribute 'Android.Runtime.RegisterAttribute', but that method is missing required metadata", Justification = "Method 'Register' not consumable in trimming.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java parser that already exists, without running a Java
		/// constructor.
		/// </summary>
		protected ScanRecordParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Lookup table for the Java parser class, shared by all instances and both methods.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/calvetor/rxandroidble2/internal/util/ScanRecordParser", typeof (ScanRecordParser));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.util']/class[@name='ScanRecordParser']/constructor[@name='ScanRecordParser' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ScanRecordParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when Java created the object and the runtime is now building
			// its managed peer; in that case no second Java object may be made.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass get a Java instance of its own type rather
			// than one of the base class.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The peer takes ownership of the new local reference before the Java constructor
			// runs.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object allocated above, which completes
			// construction.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached bridge delegate for extractUUIDs; the cast below gives it three pointers in and
		/// one object pointer out.
		/// </summary>
		static Delegate cb_extractUUIDs_arrayB;
#pragma warning disable 0169
		static Delegate GetExtractUUIDs_arrayBHandler ()
		{
			if (cb_extractUUIDs_arrayB == null)
				cb_extractUUIDs_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ExtractUUIDs_arrayB);
			return cb_extractUUIDs_arrayB;
		}

		/// <summary>
		/// Java-side entry. The Java byte array is copied into a new managed array and the virtual
		/// method runs on it. The managed array is then copied back, so any edits made by a managed
		/// override reach the Java caller.
		/// </summary>
		static IntPtr n_ExtractUUIDs_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_scanResult)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Calvetor.Rxandroidble2.Internal.Util.ScanRecordParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var scanResult = (byte[]?) JNIEnv.GetArray (native_scanResult, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The result list is turned into a local JNI reference, which becomes the value
			// returned to Java.
			var __ret = JavaList<global::Java.Util.UUID>.ToLocalJniHandle (__this.ExtractUUIDs (scanResult));
			if (scanResult != null)
				JNIEnv.CopyArray (scanResult, native_scanResult);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.util']/class[@name='ScanRecordParser']/method[@name='extractUUIDs' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("extractUUIDs", "([B)Ljava/util/List;", "GetExtractUUIDs_arrayBHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Java.Util.UUID>? ExtractUUIDs (byte[]? scanResult)
		{
			// A 31-byte record, for example, becomes a new 31-element Java byte array; Java sees
			// that copy, not the caller's array.
			var native_scanResult = JNIEnv.NewArray (scanResult);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_scanResult);
				// A virtual call, so an override in a Java subclass of the parser is used.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("extractUUIDs.([B)Ljava/util/List;", this, __args);
				// Wraps the returned Java list and takes over its local reference.
				return JavaList<global::Java.Util.UUID>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// For a null input there is no Java array to copy back or free, so both steps are
				// skipped.
				if (scanResult != null) {
					JNIEnv.CopyArray (native_scanResult, scanResult);
					JNIEnv.DeleteLocalRef (native_scanResult);
				}
				// Keeps the caller's array reachable until the copy-back has finished.
				GC.KeepAlive (scanResult);
			}
		}

		/// <summary>
		/// Cached bridge delegate for parseFromBytes; it has the same pointer shape as the one for
		/// extractUUIDs.
		/// </summary>
		static Delegate cb_parseFromBytes_arrayB;
#pragma warning disable 0169
		static Delegate GetParseFromBytes_arrayBHandler ()
		{
			if (cb_parseFromBytes_arrayB == null)
				cb_parseFromBytes_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ParseFromBytes_arrayB);
			return cb_parseFromBytes_arrayB;
		}

		/// <summary>
		/// Java-side entry for parseFromBytes. It copies the array in, calls the virtual method,
		/// and copies the array back, as the extractUUIDs entry does.
		/// </summary>
		static IntPtr n_ParseFromBytes_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_scanRecord)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Calvetor.Rxandroidble2.Internal.Util.ScanRecordParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var scanRecord = (byte[]?) JNIEnv.GetArray (native_scanRecord, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The returned scan record is passed back to Java as a local reference to its Java
			// object.
			var __ret = JNIEnv.ToLocalJniHandle (__this.ParseFromBytes (scanRecord));
			if (scanRecord != null)
				JNIEnv.CopyArray (scanRecord, native_scanRecord);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.util']/class[@name='ScanRecordParser']/method[@name='parseFromBytes' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("parseFromBytes", "([B)Lcom/calvetor/rxandroidble2/scan/ScanRecord;", "GetParseFromBytes_arrayBHandler")]
		public virtual unsafe global::Com.Calvetor.Rxandroidble2.Scan.IScanRecord? ParseFromBytes (byte[]? scanRecord)
		{
			// The Java method receives a fresh Java copy of scanRecord.
			var native_scanRecord = JNIEnv.NewArray (scanRecord);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_scanRecord);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("parseFromBytes.([B)Lcom/calvetor/rxandroidble2/scan/ScanRecord;", this, __args);
				// Wraps the returned Java object as IScanRecord and takes over the local reference
				// from the call.
				return global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Scan.IScanRecord> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The copy-back runs even when the Java call throws, because it sits in finally;
				// it is skipped only for a null input.
				if (scanRecord != null) {
					JNIEnv.CopyArray (native_scanRecord, scanRecord);
					JNIEnv.DeleteLocalRef (native_scanRecord);
				}
				GC.KeepAlive (scanRecord);
			}
		}

	}
}
