/*
 * Lets managed code call a Java object that implements the scan record interface, and lets Java
 * call into a managed implementation of the same interface. The invoker first checks that a raw
 * handle is an instance of the registered Java type. It keeps a global reference to that object's
 * runtime class, and for each accessor it looks up the JNI method ID on first use and calls it
 * through JNIEnv, converting strings, arrays, lists and maps into managed types. The static n_
 * methods work the other way: they resolve the managed peer for an incoming handle, call its
 * member and turn the result into a JNI handle. Each matching Get…Handler method builds that
 * callback's delegate once and caches it.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Java.Interop;
using Java.IO;

namespace Com.Calvetor.Rxandroidble2.Scan {
    [global::Android.Runtime.Register("com/calvetor/rxandroidble2/scan/ScanRecord", DoNotGenerateAcw = true)]
    internal class IScanRecordInvoker : global::Java.Lang.Object, Com.Calvetor.Rxandroidble2.Scan.IScanRecord {
        /// <summary>
        /// Peer-member table bound to the Java type name. java_class_ref, JniPeerMembers and
        /// ThresholdType all read from it, so this name and the one in the Register attribute must
        /// agree.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/calvetor/rxandroidble2/scan/ScanRecord", typeof(IScanRecordInvoker));

        /// <summary>
        /// Handle of the declared interface type, used by Validate for the instance check. It is
        /// not a per-object reference and is not freed in Dispose.
        /// </summary>
        static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            // Returns the object's concrete runtime class held in class_ref rather than the
            // declared type, so base-class lookups resolve against the actual implementation.
            // After Dispose it reads IntPtr.Zero.
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to the wrapped object's runtime class. It is created in the constructor
        /// and released in Dispose, and every method ID below is looked up against it.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Wraps a handle as IScanRecord through the shared peer lookup. transfer says whether the
        /// caller's reference is handed over to the wrapper.
        /// </summary>
        public static new Com.Calvetor.Rxandroidble2.Scan.IScanRecord? GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<Com.Calvetor.Rxandroidble2.Scan.IScanRecord>(handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor because it is evaluated inside the base(...) argument.
        /// A handle whose object is not an instance of the interface type therefore throws
        /// InvalidCastException, naming the actual Java class, before any peer is set up.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance(handle)}' to type 'com.calvetor.rxandroidble2.scan.ScanRecord'.");
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // Deletes the global class reference and zeroes the field, so a second Dispose call
            // skips the delete. base.Dispose runs last to release the object handle itself.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IScanRecordInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference that is only valid for the current JNI
            // frame. It is promoted to a global one so class_ref outlives this call, and the
            // finally block frees the local reference even if NewGlobalRef throws.
            IntPtr local_ref = JNIEnv.GetObjectClass(((global::Java.Lang.Object) this).Handle);
            try {
                class_ref = JNIEnv.NewGlobalRef(local_ref);
            } finally {
                JNIEnv.DeleteLocalRef(local_ref);
            }
        }

        /// <summary>
        /// Delegate for Java-to-managed calls of getAdvertiseFlags, built on the first request and
        /// reused after that; each other cb_ field follows the same pattern for its own method.
        /// </summary>
        static Delegate? cb_getAdvertiseFlags;
#pragma warning disable 0169
        static Delegate GetGetAdvertiseFlagsHandler()
        {
            if (cb_getAdvertiseFlags == null)
                cb_getAdvertiseFlags = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I) n_GetAdvertiseFlags);
            return cb_getAdvertiseFlags;
        }

        /// <summary>
        /// Entry point when Java calls getAdvertiseFlags on a managed implementation. The handle is
        /// wrapped with DoNotTransfer because the Java caller still owns it, and the int result
        /// passes back unchanged.
        /// </summary>
        static int n_GetAdvertiseFlags(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Calvetor.Rxandroidble2.Scan.IScanRecord __this = global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Scan.IScanRecord>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.AdvertiseFlags;
        }
#pragma warning restore 0169
        /// <summary>
        /// Method ID cached per instance, where zero means not yet looked up. The first read of
        /// AdvertiseFlags pays for GetMethodID and later reads reuse the ID.
        /// </summary>
        IntPtr id_getAdvertiseFlags;
        public int AdvertiseFlags
        {
            get
            {
                // The signature "()I" means no arguments and an int result, which is why
                // CallIntMethod is the matching call.
                if (id_getAdvertiseFlags == IntPtr.Zero)
                    id_getAdvertiseFlags = JNIEnv.GetMethodID(class_ref, "getAdvertiseFlags", "()I");
                return JNIEnv.CallIntMethod(((global::Java.Lang.Object) this).Handle, id_getAdvertiseFlags);
            }
        }

        static Delegate? cb_getDeviceName;
#pragma warning disable 0169
        static Delegate GetGetDeviceNameHandler()
        {
            if (cb_getDeviceName == null)
                cb_getDeviceName = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetDeviceName);
            return cb_getDeviceName;
        }

        static IntPtr n_GetDeviceName(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Calvetor.Rxandroidble2.Scan.IScanRecord __this = global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Scan.IScanRecord>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Converts the managed string into a new Java string handle, which is returned to the
            // Java caller as a local reference.
            return JNIEnv.NewString (__this.DeviceName);
        }
#pragma warning restore 0169
        IntPtr id_getDeviceName;
        public string? DeviceName
        {
            get
            {
                if (id_getDeviceName == IntPtr.Zero)
                    id_getDeviceName = JNIEnv.GetMethodID(class_ref, "getDeviceName", "()Ljava/lang/String;");
                // TransferLocalRef lets GetString take over and delete the local reference
                // returned by CallObjectMethod, so nothing stays in the JNI local table once the
                // managed string is built.
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(((global::Java.Lang.Object) this).Handle, id_getDeviceName), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getManufacturerSpecificData;
#pragma warning disable 0169
        static Delegate GetGetManufacturerSpecificDataHandler()
        {
            if (cb_getManufacturerSpecificData == null)
                cb_getManufacturerSpecificData = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetManufacturerSpecificData);
            return cb_getManufacturerSpecificData;
        }

        static IntPtr n_GetManufacturerSpecificData(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Calvetor.Rxandroidble2.Scan.IScanRecord __this = global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Scan.IScanRecord>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // ToLocalJniHandle returns a local reference to the SparseArray's Java object, which
            // the Java caller then owns.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.ManufacturerSpecificData);
        }
#pragma warning restore 0169
        IntPtr id_getManufacturerSpecificData;
        public global::Android.Util.SparseArray? ManufacturerSpecificData
        {
            get
            {
                if (id_getManufacturerSpecificData == IntPtr.Zero)
                    id_getManufacturerSpecificData = JNIEnv.GetMethodID(class_ref, "getManufacturerSpecificData", "()Landroid/util/SparseArray;");
                // GetObject with TransferLocalRef takes over the returned local reference and
                // yields a SparseArray peer for it.
                return global::Java.Lang.Object.GetObject<global::Android.Util.SparseArray>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object) this).Handle, id_getManufacturerSpecificData), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getServiceData;
#pragma warning disable 0169
        static Delegate GetGetServiceDataHandler()
        {
            if (cb_getServiceData == null)
                cb_getServiceData = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetServiceData);
            return cb_getServiceData;
        }

        static IntPtr n_GetServiceData(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Calvetor.Rxandroidble2.Scan.IScanRecord __this = global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Scan.IScanRecord>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The managed dictionary is turned into a Java Map handle, and JavaDictionary converts
            // its ParcelUuid keys and byte[] values.
            return JavaDictionary<global::Android.OS.ParcelUuid, byte[]>.ToLocalJniHandle (__this.ServiceData);
        }
#pragma warning restore 0169
        IntPtr id_getServiceData;
        public global::System.Collections.Generic.IDictionary<global::Android.OS.ParcelUuid, byte[]>? ServiceData
        {
            get
            {
                if (id_getServiceData == IntPtr.Zero)
                    id_getServiceData = JNIEnv.GetMethodID(class_ref, "getServiceData", "()Ljava/util/Map;");
                // The Java signature declares only Map, so FromJniHandle wraps the result as an
                // IDictionary keyed by ParcelUuid with byte[] values, taking over the local
                // reference.
                return JavaDictionary<global::Android.OS.ParcelUuid, byte[]>.FromJniHandle(JNIEnv.CallObjectMethod(((global::Java.Lang.Object) this).Handle, id_getServiceData), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getServiceSolicitationUuids;
#pragma warning disable 0169
        static Delegate GetGetServiceSolicitationUuidsHandler()
        {
            if (cb_getServiceSolicitationUuids == null)
                cb_getServiceSolicitationUuids = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetServiceSolicitationUuids);
            return cb_getServiceSolicitationUuids;
        }

        static IntPtr n_GetServiceSolicitationUuids(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Calvetor.Rxandroidble2.Scan.IScanRecord __this = global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Scan.IScanRecord>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The managed list is converted into a Java List handle that the Java caller receives
            // as a local reference.
            return JavaList<global::Android.OS.ParcelUuid>.ToLocalJniHandle (__this.ServiceSolicitationUuids);
        }
#pragma warning restore 0169
        IntPtr id_getServiceSolicitationUuids;
        public global::System.Collections.Generic.IList<global::Android.OS.ParcelUuid>? ServiceSolicitationUuids
        {
            get
            {
                if (id_getServiceSolicitationUuids == IntPtr.Zero)
                    id_getServiceSolicitationUuids = JNIEnv.GetMethodID(class_ref, "getServiceSolicitationUuids", "()Ljava/util/List;");
                // The Java List result is wrapped as IList<ParcelUuid> through JavaList, which
                // takes over the local reference.
                return JavaList<global::Android.OS.ParcelUuid>.FromJniHandle(JNIEnv.CallObjectMethod(((global::Java.Lang.Object) this).Handle, id_getServiceSolicitationUuids), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getServiceUuids;
#pragma warning disable 0169
        static Delegate GetGetServiceUuidsHandler()
        {
            if (cb_getServiceUuids == null)
                cb_getServiceUuids = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetServiceUuids);
            return cb_getServiceUuids;
        }

        static IntPtr n_GetServiceUuids(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Calvetor.Rxandroidble2.Scan.IScanRecord __this = global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Scan.IScanRecord>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JavaList<global::Android.OS.ParcelUuid>.ToLocalJniHandle (__this.ServiceUuids);
        }
#pragma warning restore 0169
        IntPtr id_getServiceUuids;
        public global::System.Collections.Generic.IList<global::Android.OS.ParcelUuid>? ServiceUuids
        {
            get
            {
                if (id_getServiceUuids == IntPtr.Zero)
                    id_getServiceUuids = JNIEnv.GetMethodID(class_ref, "getServiceUuids", "()Ljava/util/List;");
                // Same List-to-IList conversion as ServiceSolicitationUuids, made against the
                // getServiceUuids method ID.
                return JavaList<global::Android.OS.ParcelUuid>.FromJniHandle(JNIEnv.CallObjectMethod(((global::Java.Lang.Object) this).Handle, id_getServiceUuids), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getTxPowerLevel;
#pragma warning disable 0169
        static Delegate GetGetTxPowerLevelHandler()
        {
            if (cb_getTxPowerLevel == null)
                cb_getTxPowerLevel = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I) n_GetTxPowerLevel);
            return cb_getTxPowerLevel;
        }

        static int n_GetTxPowerLevel(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Calvetor.Rxandroidble2.Scan.IScanRecord __this = global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Scan.IScanRecord>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.TxPowerLevel;
        }
#pragma warning restore 0169
        IntPtr id_getTxPowerLevel;
        public int TxPowerLevel
        {
            get
            {
                // Same "()I" lookup-and-call shape as AdvertiseFlags, using its own cached method
                // ID.
                if (id_getTxPowerLevel == IntPtr.Zero)
                    id_getTxPowerLevel = JNIEnv.GetMethodID(class_ref, "getTxPowerLevel", "()I");
                return JNIEnv.CallIntMethod(((global::Java.Lang.Object) this).Handle, id_getTxPowerLevel);
            }
        }

        static Delegate? cb_getBytes;
#pragma warning disable 0169
        static Delegate GetGetBytesHandler()
        {
            if (cb_getBytes == null)
                cb_getBytes = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetBytes);
            return cb_getBytes;
        }

        static IntPtr n_GetBytes(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Calvetor.Rxandroidble2.Scan.IScanRecord __this = global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Scan.IScanRecord>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // NewArray copies the managed byte[] into a new Java byte array, and that handle is
            // returned to the caller.
            return global::Android.Runtime.JNIEnv.NewArray(__this.GetBytes());
        }
#pragma warning restore 0169
        IntPtr id_getBytes;
        public unsafe byte[] GetBytes()
        {
            if (id_getBytes == IntPtr.Zero)
                id_getBytes = JNIEnv.GetMethodID(class_ref, "getBytes", "()[B");
            // "()[B" returns a Java byte[]. GetArray copies it into a managed byte[], and
            // TransferLocalRef releases the local reference afterwards.
            byte[] __rm = (byte[]) global::Android.Runtime.JNIEnv.GetArray(JNIEnv.CallObjectMethod(((global::Java.Lang.Object) this).Handle, id_getBytes), JniHandleOwnership.TransferLocalRef, typeof (byte))!;
            return __rm;
        }

        static Delegate? cb_getManufacturerSpecificData_I;
#pragma warning disable 0169
        static Delegate GetGetManufacturerSpecificData_IHandler()
        {
            if (cb_getManufacturerSpecificData_I == null)
                cb_getManufacturerSpecificData_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_L) n_GetManufacturerSpecificData_I);
            return cb_getManufacturerSpecificData_I;
        }

        /// <summary>
        /// p0 arrives as a plain int, so unlike the object-argument callback below it needs no
        /// handle conversion before it is passed on.
        /// </summary>
        static IntPtr n_GetManufacturerSpecificData_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Calvetor.Rxandroidble2.Scan.IScanRecord __this = global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Scan.IScanRecord>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JNIEnv.NewArray(__this.GetManufacturerSpecificData(p0));
        }
#pragma warning restore 0169
        /// <summary>
        /// Kept apart from id_getManufacturerSpecificData because the two Java methods share a name
        /// and differ only by signature, so each needs its own method ID.
        /// </summary>
        IntPtr id_getManufacturerSpecificData_I;
        public unsafe byte[] GetManufacturerSpecificData(int p0)
        {
            if (id_getManufacturerSpecificData_I == IntPtr.Zero)
                id_getManufacturerSpecificData_I = JNIEnv.GetMethodID(class_ref, "getManufacturerSpecificData", "(I)[B");
            // One stack-allocated JValue carries the int argument that matches the "(I)[B"
            // signature, which is why this method is unsafe.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            byte[] __rm = (byte[]) global::Android.Runtime.JNIEnv.GetArray(JNIEnv.CallObjectMethod(((global::Java.Lang.Object) this).Handle, id_getManufacturerSpecificData_I, __args), JniHandleOwnership.TransferLocalRef, typeof (byte))!;
            return __rm;
        }

        static Delegate? cb_getServiceData_Landroid_os_ParcelUuid_;
#pragma warning disable 0169
        static Delegate GetGetServiceData_Landroid_os_ParcelUuid_Handler()
        {
            if (cb_getServiceData_Landroid_os_ParcelUuid_ == null)
                cb_getServiceData_Landroid_os_ParcelUuid_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L) n_GetServiceData_Landroid_os_ParcelUuid_);
            return cb_getServiceData_Landroid_os_ParcelUuid_;
        }

        static IntPtr n_GetServiceData_Landroid_os_ParcelUuid_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Calvetor.Rxandroidble2.Scan.IScanRecord __this = global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Scan.IScanRecord>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The argument handle is wrapped with DoNotTransfer because the Java caller keeps
            // ownership of it. A null handle yields a null p0, which is passed on to
            // GetServiceData.
            global::Android.OS.ParcelUuid? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.ParcelUuid>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JNIEnv.NewArray(__this.GetServiceData(p0));
        }
#pragma warning restore 0169
        /// <summary>
        /// Separate cache from id_getServiceData: the no-argument and ParcelUuid overloads of
        /// getServiceData are told apart only by signature.
        /// </summary>
        IntPtr id_getServiceData_Landroid_os_ParcelUuid_;
        public unsafe byte[] GetServiceData(global::Android.OS.ParcelUuid? p0)
        {
            if (id_getServiceData_Landroid_os_ParcelUuid_ == IntPtr.Zero)
                id_getServiceData_Landroid_os_ParcelUuid_ = JNIEnv.GetMethodID(class_ref, "getServiceData", "(Landroid/os/ParcelUuid;)[B");
            JValue* __args = stackalloc JValue [1];
            // A null ParcelUuid is sent as IntPtr.Zero, which JNI treats as Java null. Otherwise
            // the peer's existing handle is passed without creating a new reference.
            __args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            byte[] __rm = (byte[]) global::Android.Runtime.JNIEnv.GetArray(JNIEnv.CallObjectMethod(((global::Java.Lang.Object) this).Handle, id_getServiceData_Landroid_os_ParcelUuid_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte))!;
            return __rm;
        }
    }
}
