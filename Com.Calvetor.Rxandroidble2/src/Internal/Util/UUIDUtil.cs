/*
 * Binds a Java utility class with the same byte-parsing calls as the scan record parser,
 * ExtractUUIDs and ParseFromBytes. It adds ToDistinctSet, which passes a UUID array to Java and
 * returns the Java Set it gets back. Here BaseUuid is an Android ParcelUuid rather than a
 * java.util.UUID. The Obsolete attribute makes every managed use of the class draw a compiler
 * warning. Array arguments are copied to Java before each call and copied back after it, and calls
 * started from Java reach managed overrides through the n_ methods.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Calvetor.Rxandroidble2.Internal.Util {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.util']/class[@name='UUIDUtil']"
	[global::Android.Runtime.Register ("com/calvetor/rxandroidble2/internal/util/UUIDUtil", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	public class UUIDUtil : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.util']/class[@name='UUIDUtil']/field[@name='UUID_BYTES_128_BIT']"
		[Register ("UUID_BYTES_128_BIT")]
		public const int UuidBytes128Bit = (int) 16;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.util']/class[@name='UUIDUtil']/field[@name='UUID_BYTES_16_BIT']"
		[Register ("UUID_BYTES_16_BIT")]
		public const int UuidBytes16Bit = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.util']/class[@name='UUIDUtil']/field[@name='UUID_BYTES_32_BIT']"
		[Register ("UUID_BYTES_32_BIT")]
		public const int UuidBytes32Bit = (int) 4;

		/// <summary>
		/// JNI handle of the Java utility class, read from the shared member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.util']/class[@name='UUIDUtil']/field[@name='BASE_UUID']"
		[Register ("BASE_UUID")]
		public static global::Android.OS.ParcelUuid BaseUuid {
			// Each access reads the Java static field again and returns a new ParcelUuid wrapper.
			get {
				const string __id = "BASE_UUID.Landroid/os/ParcelUuid;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef gives the wrapper ownership of the local reference returned by
				// the field read.
				return global::Java.Lang.Object.GetObject<global::Android.OS.ParcelUuid> (__v.Handle, JniHandleOwnership.TransferLocalRef);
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
		/// Wraps a Java instance that already exists; no Java constructor runs.
		/// </summary>
		protected UUIDUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table for the Java class, built once and used by all three methods and the
		/// constructor.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/calvetor/rxandroidble2/internal/util/UUIDUtil", typeof (UUIDUtil));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.util']/class[@name='UUIDUtil']/constructor[@name='UUIDUtil' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe UUIDUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the runtime has already attached a Java object, for example one created from
			// Java, construction stops here so that a second object is not made.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() makes the Java object match the actual managed type, including a subclass.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor once the handle is attached.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for Java calls to extractUUIDs; it is null until first requested.
		/// </summary>
		static Delegate cb_extractUUIDs_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Creates the bridge delegate once and returns the cached one on later calls.
		/// </summary>
		static Delegate GetExtractUUIDs_arrayBHandler ()
		{
			if (cb_extractUUIDs_arrayB == null)
				cb_extractUUIDs_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ExtractUUIDs_arrayB);
			return cb_extractUUIDs_arrayB;
		}

		/// <summary>
		/// Java-side entry: the borrowed array and object references are not taken over, and the
		/// managed array is copied back into the Java array after the call.
		/// </summary>
		static IntPtr n_ExtractUUIDs_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_scanResult)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Calvetor.Rxandroidble2.Internal.Util.UUIDUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var scanResult = (byte[]?) JNIEnv.GetArray (native_scanResult, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The list returned by the managed method is converted into a Java list reference for
			// the caller.
			var __ret = JavaList<global::Java.Util.UUID>.ToLocalJniHandle (__this.ExtractUUIDs (scanResult));
			if (scanResult != null)
				JNIEnv.CopyArray (scanResult, native_scanResult);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.util']/class[@name='UUIDUtil']/method[@name='extractUUIDs' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("extractUUIDs", "([B)Ljava/util/List;", "GetExtractUUIDs_arrayBHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Java.Util.UUID>? ExtractUUIDs (byte[]? scanResult)
		{
			// The byte array is copied into a new Java array before the call; for example, 62
			// managed bytes become a 62-element Java byte[].
			var native_scanResult = JNIEnv.NewArray (scanResult);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_scanResult);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("extractUUIDs.([B)Ljava/util/List;", this, __args);
				// The returned list wraps the Java list and owns its local reference.
				return JavaList<global::Java.Util.UUID>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// For a null argument nothing was copied, so there is nothing to copy back or
				// delete.
				if (scanResult != null) {
					JNIEnv.CopyArray (native_scanResult, scanResult);
					JNIEnv.DeleteLocalRef (native_scanResult);
				}
				// Keeps the caller's array alive until the copy-back is done.
				GC.KeepAlive (scanResult);
			}
		}

		/// <summary>
		/// Cached bridge delegate for parseFromBytes.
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
		/// Java-side entry for parseFromBytes. The array round trip matches extractUUIDs, so edits
		/// by a managed override reach Java.
		/// </summary>
		static IntPtr n_ParseFromBytes_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_scanRecord)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Calvetor.Rxandroidble2.Internal.Util.UUIDUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var scanRecord = (byte[]?) JNIEnv.GetArray (native_scanRecord, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Returns the scan record to Java as a local reference.
			var __ret = JNIEnv.ToLocalJniHandle (__this.ParseFromBytes (scanRecord));
			if (scanRecord != null)
				JNIEnv.CopyArray (scanRecord, native_scanRecord);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.util']/class[@name='UUIDUtil']/method[@name='parseFromBytes' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("parseFromBytes", "([B)Lcom/calvetor/rxandroidble2/scan/ScanRecord;", "GetParseFromBytes_arrayBHandler")]
		public virtual unsafe global::Com.Calvetor.Rxandroidble2.Scan.IScanRecord? ParseFromBytes (byte[]? scanRecord)
		{
			// Java works on a copy of scanRecord; the caller's array is updated only by the
			// copy-back in finally.
			var native_scanRecord = JNIEnv.NewArray (scanRecord);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_scanRecord);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("parseFromBytes.([B)Lcom/calvetor/rxandroidble2/scan/ScanRecord;", this, __args);
				// Wraps the Java result as IScanRecord and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Scan.IScanRecord> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Copies back and frees the Java array on success or failure, and only when an
				// array was passed.
				if (scanRecord != null) {
					JNIEnv.CopyArray (native_scanRecord, scanRecord);
					JNIEnv.DeleteLocalRef (native_scanRecord);
				}
				GC.KeepAlive (scanRecord);
			}
		}

		/// <summary>
		/// Cached bridge delegate for toDistinctSet, keyed by its UUID-array parameter type.
		/// </summary>
		static Delegate cb_toDistinctSet_arrayLjava_util_UUID_;
#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PPL_L shape takes one object argument and returns one object reference.
		/// </summary>
		static Delegate GetToDistinctSet_arrayLjava_util_UUID_Handler ()
		{
			if (cb_toDistinctSet_arrayLjava_util_UUID_ == null)
				cb_toDistinctSet_arrayLjava_util_UUID_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ToDistinctSet_arrayLjava_util_UUID_);
			return cb_toDistinctSet_arrayLjava_util_UUID_;
		}

		/// <summary>
		/// Java-side entry: the Java UUID array is turned into a managed array of UUID wrappers,
		/// the virtual method runs, and the elements are copied back.
		/// </summary>
		static IntPtr n_ToDistinctSet_arrayLjava_util_UUID_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uuids)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Calvetor.Rxandroidble2.Internal.Util.UUIDUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var uuids = (global::Java.Util.UUID[]?) JNIEnv.GetArray (native_uuids, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Util.UUID));
			// The managed collection is converted into a Java Set reference that becomes the
			// return value.
			var __ret = JavaSet<global::Java.Util.UUID>.ToLocalJniHandle (__this.ToDistinctSet (uuids));
			if (uuids != null)
				JNIEnv.CopyArray (uuids, native_uuids);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.util']/class[@name='UUIDUtil']/method[@name='toDistinctSet' and count(parameter)=1 and parameter[1][@type='java.util.UUID[]']]"
		[Register ("toDistinctSet", "([Ljava/util/UUID;)Ljava/util/Set;", "GetToDistinctSet_arrayLjava_util_UUID_Handler")]
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Java.Util.UUID>? ToDistinctSet (global::Java.Util.UUID[]? uuids)
		{
			// Builds a Java UUID array holding the element references; three UUIDs, for example,
			// become a three-element Java UUID[].
			var native_uuids = JNIEnv.NewArray (uuids);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_uuids);
				// Calls toDistinctSet virtually, so an override in a Java subclass takes effect.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("toDistinctSet.([Ljava/util/UUID;)Ljava/util/Set;", this, __args);
				// The Java Set is exposed as an ICollection wrapper that takes over the local
				// reference.
				return JavaSet<global::Java.Util.UUID>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Element references are copied back into the managed array, so any replacement
				// made by Java is visible to the caller; this is skipped for a null array.
				if (uuids != null) {
					JNIEnv.CopyArray (native_uuids, uuids);
					JNIEnv.DeleteLocalRef (native_uuids);
				}
				// Keeps the managed array and its UUID wrappers reachable until the Java call and
				// the copy-back are done.
				GC.KeepAlive (uuids);
			}
		}

	}
}
