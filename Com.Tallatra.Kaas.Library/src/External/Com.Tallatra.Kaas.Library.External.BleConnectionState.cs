/*
 * Exposes a Java enum of BLE connection states as a .NET class whose instances wrap the Java
 * constants. The static properties read the named enum fields through JNI. IsConnected, ToString,
 * ValueOf and Values call the matching Java methods. Every call goes through the static _members
 * table, which holds the Java class for this type. Each returned local JNI reference is handed to
 * the wrapper with TransferLocalRef, so callers never release references themselves.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Library.External
{
    [Register("com/tallatra/kaas/library/external/BleConnectionState", DoNotGenerateAcw = true)]
    public sealed class BleConnectionState : Java.Lang.Enum
    {
        [Register("CONNECTED")]
        public static BleConnectionState Connected
        {
            get
            {
                // The key is the field name, a dot, then its JNI type descriptor; if either part
                // differs from the Java class, the lookup fails at run time.
                var __v = _members.StaticFields.GetObjectValue("CONNECTED.Lcom/tallatra/kaas/library/external/BleConnectionState;");
                // TransferLocalRef lets the wrapper take over and release the local reference that
                // the field read returned.
                return Java.Lang.Object.GetObject<BleConnectionState>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("CONNECTING")]
        public static BleConnectionState Connecting
        {
            get
            {
                var __v = _members.StaticFields.GetObjectValue("CONNECTING.Lcom/tallatra/kaas/library/external/BleConnectionState;");
                return Java.Lang.Object.GetObject<BleConnectionState>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("DISCONNECTED")]
        public static BleConnectionState Disconnected
        {
            get
            {
                var __v = _members.StaticFields.GetObjectValue("DISCONNECTED.Lcom/tallatra/kaas/library/external/BleConnectionState;");
                return Java.Lang.Object.GetObject<BleConnectionState>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("DISCONNECTING")]
        public static BleConnectionState Disconnecting
        {
            get
            {
                var __v = _members.StaticFields.GetObjectValue("DISCONNECTING.Lcom/tallatra/kaas/library/external/BleConnectionState;");
                return Java.Lang.Object.GetObject<BleConnectionState>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Raw JNI class handle, the same one ThresholdClass reports.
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
        /// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
        /// of javaReference.
        /// </summary>
        internal BleConnectionState(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public unsafe bool IsConnected
        {
            [Register("isConnected", "()Z", "")]
            get
            {
                // A nonvirtual call runs this Java class's own isConnected; which states count as
                // connected is decided on the Java side.
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isConnected.()Z", this, null);
            }
        }

        [Register("toString", "()Ljava/lang/String;", "")]
        public sealed override unsafe string ToString()
        {
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("toString.()Ljava/lang/String;", this, null);
            // GetString copies the Java string into a .NET string and, with TransferLocalRef,
            // releases the local reference.
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// The name must match a constant exactly, for example "CONNECTED"; a name that matches
        /// none makes Java's valueOf throw, and that exception reaches the caller.
        /// </summary>
        [Register("valueOf", "(Ljava/lang/String;)Lcom/tallatra/kaas/library/external/BleConnectionState;", "")]
        public static unsafe BleConnectionState ValueOf(string p0)
        {
            // NewString makes a local Java string reference that the finally block deletes, even
            // when valueOf throws.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/tallatra/kaas/library/external/BleConnectionState;", __args);
                return Java.Lang.Object.GetObject<BleConnectionState>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        [Register("values", "()[Lcom/tallatra/kaas/library/external/BleConnectionState;", "")]
        public static unsafe BleConnectionState[] Values()
        {
            var __rm = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/tallatra/kaas/library/external/BleConnectionState;", null);
            // Java's values returns the constants in declaration order; GetArray copies them into
            // a managed array of wrappers.
            return (BleConnectionState[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(BleConnectionState));
        }

        /// <summary>
        /// Built once for the type and shared by every member; its JNI class name matches the
        /// Register attribute on the class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/tallatra/kaas/library/external/BleConnectionState", typeof(BleConnectionState));
    }
}
