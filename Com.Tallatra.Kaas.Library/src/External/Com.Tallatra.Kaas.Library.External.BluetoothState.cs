/*
 * Wraps a five-constant Java enum as a .NET class, reading each constant through JNI from the
 * static _members table shared by every member. ValueOf and Values call Java's enum methods
 * statically. They convert the returned local references into managed wrappers that own and
 * release them. Unlike BleConnectionState, it adds no instance methods of its own.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Library.External
{
    [Register("com/tallatra/kaas/library/external/BluetoothState", DoNotGenerateAcw = true)]
    public sealed class BluetoothState : Java.Lang.Enum
    {
        [Register("BLUETOOTH_NOT_AVAILABLE")]
        public static BluetoothState BluetoothNotAvailable
        {
            get
            {
                // The field key is the name plus its JNI descriptor; both must match the Java
                // class for the static read to succeed.
                var __v = _members.StaticFields.GetObjectValue("BLUETOOTH_NOT_AVAILABLE.Lcom/tallatra/kaas/library/external/BluetoothState;");
                // The wrapper takes ownership of the local reference, so nothing is deleted here.
                return Java.Lang.Object.GetObject<BluetoothState>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("BLUETOOTH_NOT_ENABLED")]
        public static BluetoothState BluetoothNotEnabled
        {
            get
            {
                var __v = _members.StaticFields.GetObjectValue("BLUETOOTH_NOT_ENABLED.Lcom/tallatra/kaas/library/external/BluetoothState;");
                return Java.Lang.Object.GetObject<BluetoothState>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("LOCATION_PERMISSION_NOT_GRANTED")]
        public static BluetoothState LocationPermissionNotGranted
        {
            get
            {
                // Read from Java on each access; no managed copy of the constant is stored in this
                // class.
                var __v = _members.StaticFields.GetObjectValue("LOCATION_PERMISSION_NOT_GRANTED.Lcom/tallatra/kaas/library/external/BluetoothState;");
                return Java.Lang.Object.GetObject<BluetoothState>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("LOCATION_SERVICES_NOT_ENABLED")]
        public static BluetoothState LocationServicesNotEnabled
        {
            get
            {
                var __v = _members.StaticFields.GetObjectValue("LOCATION_SERVICES_NOT_ENABLED.Lcom/tallatra/kaas/library/external/BluetoothState;");
                return Java.Lang.Object.GetObject<BluetoothState>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("READY")]
        public static BluetoothState Ready
        {
            get
            {
                var __v = _members.StaticFields.GetObjectValue("READY.Lcom/tallatra/kaas/library/external/BluetoothState;");
                return Java.Lang.Object.GetObject<BluetoothState>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Internal accessor for the raw JNI class handle held by _members.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Called when wrapping an existing Java reference; transfer tells the base whether to take
        /// over javaReference.
        /// </summary>
        internal BluetoothState(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The name lookup is exact: "READY" resolves, while any name matching no constant makes
        /// Java's valueOf throw into the caller.
        /// </summary>
        [Register("valueOf", "(Ljava/lang/String;)Lcom/tallatra/kaas/library/external/BluetoothState;", "")]
        public static unsafe BluetoothState ValueOf(string p0)
        {
            // The Java string built here is a local reference, deleted in finally whether or not
            // the call succeeds.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                // A one-element argument buffer on the stack, valid only for the duration of this
                // call.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/tallatra/kaas/library/external/BluetoothState;", __args);
                return Java.Lang.Object.GetObject<BluetoothState>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        [Register("values", "()[Lcom/tallatra/kaas/library/external/BluetoothState;", "")]
        public static unsafe BluetoothState[] Values()
        {
            var __rm = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/tallatra/kaas/library/external/BluetoothState;", null);
            // GetArray copies the Java array into managed wrappers and releases the array's local
            // reference.
            return (BluetoothState[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(BluetoothState));
        }

        /// <summary>
        /// A shared table, built once, that ties this type to its Java class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/tallatra/kaas/library/external/BluetoothState", typeof(BluetoothState));
    }
}
