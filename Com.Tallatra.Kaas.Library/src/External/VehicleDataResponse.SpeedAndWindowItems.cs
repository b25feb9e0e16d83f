/*
 * Exposes nested Java types of VehicleDataResponse to .NET through JNI. TransmissionState and
 * WindowCloseState read their constants from Java static fields, and their ValueOf and Values call
 * the Java enum methods. VehicleSpeed and WindowsCloseStatus can be built from a BaseItem, while
 * WindowCloseArrayItem only wraps existing Java objects. WindowsCloseStatus works in both
 * directions: its properties call the Java getters and setters, and its n_ callbacks let Java
 * reach managed overrides. Each class keeps a static _members cache keyed by "name.signature"
 * strings, and every call resolves its JNI handle through that cache.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Library.External
{
    public partial class VehicleDataResponse : Java.Lang.Object
    {
        public sealed partial class TransmissionState : Java.Lang.Enum
        {
            /// <summary>
            /// Each read goes back to Java and fetches the static field again, because this getter
            /// keeps no copy. GetObject reuses a managed wrapper already registered for the same
            /// Java object, so repeated reads need not allocate a new peer.
            /// </summary>
            [Register ("REVERSE")]
            public static TransmissionState Reverse {
                get {
                    // The key is the field name, a dot, then the field's JNI type descriptor.
                    // _members resolves the field ID from this key and caches it, so a typo fails
                    // only when the property is first read.
                    var __v = _members.StaticFields.GetObjectValue ("REVERSE.Lcom/tallatra/kaas/library/external/VehicleDataResponse$TransmissionState;");
                    // TransferLocalRef hands the local reference to the wrapper, which releases
                    // it. Without that, each read would leak one entry from the thread's limited
                    // JNI local reference table.
                    return Java.Lang.Object.GetObject<TransmissionState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Resolved the same way as Reverse, but against the SPORT static field.
            /// </summary>
            [Register ("SPORT")]
            public static TransmissionState Sport {
                get {
                    var __v = _members.StaticFields.GetObjectValue ("SPORT.Lcom/tallatra/kaas/library/external/VehicleDataResponse$TransmissionState;");
                    return Java.Lang.Object.GetObject<TransmissionState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Resolved the same way as Reverse, but against the UNKNOWN static field.
            /// </summary>
            [Register ("UNKNOWN")]
            public static TransmissionState Unknown {
                get {
                    var __v = _members.StaticFields.GetObjectValue ("UNKNOWN.Lcom/tallatra/kaas/library/external/VehicleDataResponse$TransmissionState;");
                    return Java.Lang.Object.GetObject<TransmissionState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Binds to the Java class by its JNI name, where '$' marks a nested class. Every field
            /// and method lookup in this enum goes through it. The field appears after the
            /// properties, but the static initializer still runs before any of them is called.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/library/external/VehicleDataResponse$TransmissionState", typeof (TransmissionState));

            /// <summary>
            /// Raw JNI class handle, taken from the cached peer type, for use by other binding code
            /// in this assembly.
            /// </summary>
            internal static IntPtr class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            protected override Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// GetObject calls this when it wraps a Java instance that has no managed peer yet.
            /// Being internal on a sealed class, it leaves Java as the only source of constants.
            /// </summary>
            internal TransmissionState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            [Register ("valueOf", "(Ljava/lang/String;)Lcom/tallatra/kaas/library/external/VehicleDataResponse$TransmissionState;", "")]
            public static unsafe TransmissionState ValueOf (string p0)
            {
                // Builds a Java string from the managed one. This is a JNI local reference, so it
                // has to be freed explicitly.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    // Space for the single argument is taken on the stack, so nothing is left for
                    // the garbage collector. It is gone once the method returns.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/tallatra/kaas/library/external/VehicleDataResponse$TransmissionState;", __args);
                    return Java.Lang.Object.GetObject<TransmissionState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Runs even when valueOf throws, so a failed lookup still releases the
                    // temporary string reference.
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            [Register ("values", "()[Lcom/tallatra/kaas/library/external/VehicleDataResponse$TransmissionState;", "")]
            public static unsafe TransmissionState[] Values ()
            {
                var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/tallatra/kaas/library/external/VehicleDataResponse$TransmissionState;", null);
                // GetArray copies the Java array into a managed array of wrappers, one element per
                // constant, and releases the local reference to the Java array.
                return (TransmissionState[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (TransmissionState));
            }
        }

        /// <summary>
        /// DoNotGenerateAcw marks this as a wrapper over an existing Java class, so no Java-side
        /// wrapper class is produced for it.
        /// </summary>
        [Register ("com/tallatra/kaas/library/external/VehicleDataResponse$VehicleSpeed", DoNotGenerateAcw = true)]
        public class VehicleSpeed : FloatItem
        {
            private static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/library/external/VehicleDataResponse$VehicleSpeed", typeof (VehicleSpeed));

            internal static IntPtr class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            protected override Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Used by the runtime to wrap a Java VehicleSpeed it already holds. Subclasses chain
            /// to it as well.
            /// </summary>
            protected VehicleSpeed (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            [Register (".ctor", "(Lcom/tallatra/kaas/library/external/VehicleDataResponse$BaseItem;)V", "")]
            public unsafe VehicleSpeed (BaseItem p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string __id = "(Lcom/tallatra/kaas/library/external/VehicleDataResponse$BaseItem;)V";

                // A handle is already set when this managed object is being created for a Java
                // instance that exists already. In that case building a second Java object would
                // orphan the first, so the constructor stops here.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null p0 is passed as a zero handle, which Java receives as null.
                    __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
                    // Creation is split into steps. For the exact bound type, StartCreateInstance
                    // builds the object in one call. For a managed subclass it only allocates the
                    // object, SetHandle registers this peer, and FinishCreateInstance runs the
                    // Java constructor. Virtual calls made from that constructor can then find the
                    // managed object.
                    var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
                } finally {
                    // Only p0's raw handle reaches the JNI call. Without this, p0 could be
                    // collected and its Java reference released before Java reads it.
                    GC.KeepAlive (p0);
                }
            }
        }

        /// <summary>
        /// No public constructor is declared, so managed code gets instances only by wrapping Java
        /// objects or through subclasses such as WindowsCloseStatus.
        /// </summary>
        [Register ("com/tallatra/kaas/library/external/VehicleDataResponse$WindowCloseArrayItem", DoNotGenerateAcw = true)]
        public class WindowCloseArrayItem : BaseItem
        {
            private static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/library/external/VehicleDataResponse$WindowCloseArrayItem", typeof (WindowCloseArrayItem));

            internal static IntPtr class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            protected override Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// The only constructor here. Subclasses call it with a handle they already hold or
            /// with a zero handle to fill in later.
            /// </summary>
            protected WindowCloseArrayItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }
        }

        [Register ("com/tallatra/kaas/library/external/VehicleDataResponse$WindowCloseState", DoNotGenerateAcw = true)]
        public sealed class WindowCloseState : Java.Lang.Enum
        {
            /// <summary>
            /// Reads the CLOSED static field on every access. Resolution and local reference
            /// handling follow the TransmissionState constants.
            /// </summary>
            [Register ("CLOSED")]
            public static WindowCloseState Closed {
                get {
                    var __v = _members.StaticFields.GetObjectValue ("CLOSED.Lcom/tallatra/kaas/library/external/VehicleDataResponse$WindowCloseState;");
                    return Java.Lang.Object.GetObject<WindowCloseState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Reads the NOT_AVAILABLE static field in the same way as Closed.
            /// </summary>
            [Register ("NOT_AVAILABLE")]
            public static WindowCloseState NotAvailable {
                get {
                    var __v = _members.StaticFields.GetObjectValue ("NOT_AVAILABLE.Lcom/tallatra/kaas/library/external/VehicleDataResponse$WindowCloseState;");
                    return Java.Lang.Object.GetObject<WindowCloseState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Reads the OPEN static field in the same way as Closed.
            /// </summary>
            [Register ("OPEN")]
            public static WindowCloseState Open {
                get {
                    var __v = _members.StaticFields.GetObjectValue ("OPEN.Lcom/tallatra/kaas/library/external/VehicleDataResponse$WindowCloseState;");
                    return Java.Lang.Object.GetObject<WindowCloseState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Lookup cache for WindowCloseState, keyed the same way as TransmissionState's and set
            /// up before any member runs.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/library/external/VehicleDataResponse$WindowCloseState", typeof (WindowCloseState));

            internal static IntPtr class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            protected override Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Only GetObject and this assembly can create wrappers, so every instance stands for a
            /// Java constant.
            /// </summary>
            internal WindowCloseState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            [Register ("valueOf", "(Ljava/lang/String;)Lcom/tallatra/kaas/library/external/VehicleDataResponse$WindowCloseState;", "")]
            public static unsafe WindowCloseState ValueOf (string p0)
            {
                // The local string reference made here is deleted in the finally block below,
                // whether or not the call succeeds.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/tallatra/kaas/library/external/VehicleDataResponse$WindowCloseState;", __args);
                    return Java.Lang.Object.GetObject<WindowCloseState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            [Register ("values", "()[Lcom/tallatra/kaas/library/external/VehicleDataResponse$WindowCloseState;", "")]
            public static unsafe WindowCloseState[] Values ()
            {
                // Returns a new managed array of wrappers, one per Java constant, in declaration
                // order.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/tallatra/kaas/library/external/VehicleDataResponse$WindowCloseState;", null);
                return (WindowCloseState[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (WindowCloseState));
            }
        }

        [Register ("com/tallatra/kaas/library/external/VehicleDataResponse$WindowsCloseStatus", DoNotGenerateAcw = true)]
        public partial class WindowsCloseStatus : WindowCloseArrayItem
        {
            /// <summary>
            /// Cached callback delegates, one per Java getter or setter that Java may route into
            /// managed code. Each stays null until its Get...Handler method first builds it.
            /// </summary>
            private static Delegate cb_getOneWindow;
            private static Delegate cb_setOneWindow_Lcom_tallatra_kaas_library_external_VehicleDataResponse_WindowCloseState_;
            private static Delegate cb_getRoof;
            private static Delegate cb_getWindowFrontLeft;
            private static Delegate cb_setWindowFrontLeft_Lcom_tallatra_kaas_library_external_VehicleDataResponse_WindowCloseState_;
            private static Delegate cb_getWindowFrontRight;
            private static Delegate cb_setWindowFrontRight_Lcom_tallatra_kaas_library_external_VehicleDataResponse_WindowCloseState_;
            private static Delegate cb_getWindowRearLeft;
            private static Delegate cb_setWindowRearLeft_Lcom_tallatra_kaas_library_external_VehicleDataResponse_WindowCloseState_;
            private static Delegate cb_getWindowRearRight;
            private static Delegate cb_setWindowRearRight_Lcom_tallatra_kaas_library_external_VehicleDataResponse_WindowCloseState_;
            private static Delegate cb_setRoofOpen_Lcom_tallatra_kaas_library_external_VehicleDataResponse_WindowCloseState_;

            internal static IntPtr class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            protected override Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java WindowsCloseStatus. GetObject calls it when the n_ callbacks
            /// resolve their receiver.
            /// </summary>
            protected WindowsCloseStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            [Register (".ctor", "(Lcom/tallatra/kaas/library/external/VehicleDataResponse$BaseItem;)V", "")]
            public unsafe WindowsCloseStatus (BaseItem p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string __id = "(Lcom/tallatra/kaas/library/external/VehicleDataResponse$BaseItem;)V";

                if (Handle != IntPtr.Zero)
                    return;

                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
                    // Passing GetType() lets a managed subclass be created as its own Java type
                    // rather than as the bound class.
                    var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
                } finally {
                    GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Named by the Register attribute on the OneWindow getter. The delegate is built on
            /// first request and reused afterwards, so Java always binds to the same native entry
            /// point.
            /// </summary>
            private static Delegate GetGetOneWindowHandler ()
            {
                if (cb_getOneWindow == null)
                    cb_getOneWindow = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetOneWindow));
                return cb_getOneWindow;
            }

            /// <summary>
            /// Java calls this when getOneWindow runs on an object whose managed type overrides
            /// OneWindow.
            /// </summary>
            private static IntPtr n_GetOneWindow (IntPtr jnienv, IntPtr native__this)
            {
                // DoNotTransfer is used because the references passed into a native method belong
                // to the Java caller and must not be released here.
                var __this = Java.Lang.Object.GetObject<WindowsCloseStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Reads the property, which may be overridden, and returns a new local reference
                // that Java owns. A null state becomes a zero handle, which Java sees as null.
                return JNIEnv.ToLocalJniHandle (__this.OneWindow);
            }

            private static Delegate GetSetOneWindow_Lcom_tallatra_kaas_library_external_VehicleDataResponse_WindowCloseState_Handler ()
            {
                if (cb_setOneWindow_Lcom_tallatra_kaas_library_external_VehicleDataResponse_WindowCloseState_ == null)
                    cb_setOneWindow_Lcom_tallatra_kaas_library_external_VehicleDataResponse_WindowCloseState_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetOneWindow_Lcom_tallatra_kaas_library_external_VehicleDataResponse_WindowCloseState_));
                return cb_setOneWindow_Lcom_tallatra_kaas_library_external_VehicleDataResponse_WindowCloseState_;
            }

            /// <summary>
            /// The setter counterpart of n_GetOneWindow. It resolves both the receiver and the
            /// argument without taking ownership, then assigns through the virtual setter.
            /// </summary>
            private static void n_SetOneWindow_Lcom_tallatra_kaas_library_external_VehicleDataResponse_WindowCloseState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = Java.Lang.Object.GetObject<WindowsCloseStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // A null Java argument is expected to come through as a null wrapper, so the
                // setter receives null.
                var p0 = Java.Lang.Object.GetObject<WindowCloseState> (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OneWindow = p0;
            }

            /// <summary>
            /// Virtual so subclasses can override it. The Register attributes tie the getter and
            /// setter to the Java methods and to the handler methods that let Java call those
            /// overrides.
            /// </summary>
            public virtual unsafe WindowCloseState OneWindow {
                [Register ("getOneWindow", "()Lcom/tallatra/kaas/library/external/VehicleDataResponse$WindowCloseState;", "GetGetOneWindowHandler")]
                get {
                    const string __id = "getOneWindow.()Lcom/tallatra/kaas/library/external/VehicleDataResponse$WindowCloseState;";
                    // The runtime decides whether this call is dispatched virtually or
                    // non-virtually on the declared Java class. A managed override that calls
                    // base.OneWindow therefore reaches the Java method instead of looping back
                    // into itself.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // The returned local reference is handed to the wrapper. A null Java result
                    // yields null.
                    return Java.Lang.Object.GetObject<WindowCloseState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                [Register ("setOneWindow", "(Lcom/tallatra/kaas/library/external/VehicleDataResponse$WindowCloseState;)V", "GetSetOneWindow_Lcom_tallatra_kaas_library_external_VehicleDataResponse_WindowCloseState_Handler")]
                set {
                    const string __id = "setOneWindow.(Lcom/tallatra/kaas/library/external/VehicleDataResponse$WindowCloseState;)V";
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        // Assigning null is passed to Java as a null argument. What the Java
                        // setter then does is up to Java.
                        __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
                        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                    } finally {
                        // Keeps the wrapper alive until Java has used its raw handle, the same
                        // guard as in the constructors.
                        GC.KeepAlive (value);
                    }
                }
            }

            /// <summary>
            /// Lazily builds and caches the callback for getRoof, following the same pattern as the
            /// OneWindow handler.
            /// </summary>
            private static Delegate GetGetRoofHandler ()
            {
                if (cb_getRoof == null)
                    cb_getRoof = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetRoof));
                return cb_getRoof;
            }

            /// <summary>
            /// Lets Java's getRoof reach an overriding managed Roof, returning a new local
            /// reference that Java owns.
            /// </summary>
            private static IntPtr n_GetRoof (IntPtr jnienv, IntPtr native__this)
            {
                var __this = Java.Lang.Object.GetObject<WindowsCloseStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.Roof);
            }

            /// <summary>
            /// Only a getter is bound for Roof, so from managed code this property is read-only.
            /// </summary>
            public virtual unsafe WindowCloseState Roof {
                [Register ("getRoof", "()Lcom/tallatra/kaas/library/external/VehicleDataResponse$WindowCloseState;", "GetGetRoofHandler")]
                get {
                    const string __id = "getRoof.()Lcom/tallatra/kaas/library/external/VehicleDataResponse$WindowCloseState;";
                    // Dispatched like OneWindow, so base calls from an override reach the Java
                    // getRoof.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return Java.Lang.Object.GetObject<WindowCloseState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Callback factory for getWindowFrontLeft. It is built once and then reused from
            /// cb_getWindowFrontLeft.
            /// </summary>
            private static Delegate GetGetWindowFrontLeftHandler ()
            {
                if (cb_getWindowFrontLeft == null)
                    cb_getWindowFrontLeft = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetWindowFrontLeft));
                return cb_getWindowFrontLeft;
            }

            /// <summary>
            /// Resolves the Java receiver without taking ownership and returns the possibly
            /// overridden front-left state as a local reference.
            /// </summary>
            private static IntPtr n_GetWindowFrontLeft (IntPtr jnienv, IntPtr native__this)
            {
                var __this = Java.Lang.Object.GetObject<WindowsCloseStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.WindowFrontLeft);
            }

            /// <summary>
            /// Callback factory for setWindowFrontLeft, cached in its own static field.
            /// </summary>
            private static Delegate GetSetWindowFrontLeft_Lcom_tallatra_kaas_library_external_VehicleDataResponse_WindowCloseState_Handler ()
            {
                if (cb_setWindowFrontLeft_Lcom_tallatra_kaas_library_external_VehicleDataResponse_WindowCloseState_ == null)
                    cb_setWindowFrontLeft_Lcom_tallatra_kaas_library_external_VehicleDataResponse_WindowCloseState_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetWindowFrontLeft_Lcom_tallatra_kaas_library_external_VehicleDataResponse_WindowCloseState_));
                return cb_setWindowFrontLeft_Lcom_tallatra_kaas_library_external_VehicleDataResponse_WindowCloseState_;
            }

            /// <summary>
            /// Resolves the receiver and the new state from borrowed references, then assigns
            /// through the virtual setter.
            /// </summary>
            private static void n_SetWindowFrontLeft_Lcom_tallatra_kaas_library_external_VehicleDataResponse_WindowCloseState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = Java.Lang.Object.GetObject<WindowsCloseStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = Java.Lang.Object.GetObject<WindowCloseState> (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.WindowFrontLeft = p0;
            }

            /// <summary>
            /// Bound to the Java getter and setter pair, with the same dispatch, null and KeepAlive
            /// handling as OneWindow.
            /// </summary>
            public virtual unsafe WindowCloseState WindowFrontLeft {
                [Register ("getWindowFrontLeft", "()Lcom/tallatra/kaas/library/external/VehicleDataResponse$WindowCloseState;", "GetGetWindowFrontLeftHandler")]
                get {
                    const string __id = "getWindowFrontLeft.()Lcom/tallatra/kaas/library/external/VehicleDataResponse$WindowCloseState;";
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return Java.Lang.Object.GetObject<WindowCloseState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                // The third Register argument names the handler above, which is how Java calls
                // reach a managed override of this setter.
                [Register ("setWindowFrontLeft", "(Lcom/tallatra/kaas/library/external/VehicleDataResponse$WindowCloseState;)V", "GetSetWindowFrontLeft_Lcom_tallatra_kaas_library_external_VehicleDataResponse_WindowCloseState_Handler")]
                set {
                    const string __id = "setWindowFrontLeft.(Lcom/tallatra/kaas/library/external/VehicleDataResponse$WindowCloseState;)V";
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
                        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                    } finally {
                        GC.KeepAlive (value);
                    }
                }
            }

            /// <summary>
            /// Builds and caches the getWindowFrontRight callback on first use.
            /// </summary>
            private static Delegate GetGetWindowFrontRightHandler ()
            {
                if (cb_getWindowFrontRight == null)
                    cb_getWindowFrontRight = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetWindowFrontRight));
                return cb_getWindowFrontRight;
            }

            /// <summary>
            /// Bridges Java's getWindowFrontRight to the managed property, including overrides.
            /// </summary>
            private static IntPtr n_GetWindowFrontRight (IntPtr jnienv, IntPtr native__this)
            {
                var __this = Java.Lang.Object.GetObject<WindowsCloseStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.WindowFrontRight);
            }

            /// <summary>
            /// Builds and caches the setWindowFrontRight callback on first use.
            /// </summary>
            private static Delegate GetSetWindowFrontRight_Lcom_tallatra_kaas_library_external_VehicleDataResponse_WindowCloseState_Handler ()
            {
                if (cb_setWindowFrontRight_Lcom_tallatra_kaas_library_external_VehicleDataResponse_WindowCloseState_ == null)
                    cb_setWindowFrontRight_Lcom_tallatra_kaas_library_external_VehicleDataResponse_WindowCloseState_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetWindowFrontRight_Lcom_tallatra_kaas_library_external_VehicleDataResponse_WindowCloseState_));
                return cb_setWindowFrontRight_Lcom_tallatra_kaas_library_external_VehicleDataResponse_WindowCloseState_;
            }

            /// <summary>
            /// Bridges Java's setWindowFrontRight to the managed setter, borrowing both references.
            /// </summary>
            private static void n_SetWindowFrontRight_Lcom_tallatra_kaas_library_external_VehicleDataResponse_WindowCloseState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = Java.Lang.Object.GetObject<WindowsCloseStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = Java.Lang.Object.GetObject<WindowCloseState> (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.WindowFrontRight = p0;
            }

            /// <summary>
            /// The front-right window state, read and written through the Java accessors. A null
            /// value passes through in both directions.
            /// </summary>
            public virtual unsafe WindowCloseState WindowFrontRight {
                [Register ("getWindowFrontRight", "()Lcom/tallatra/kaas/library/external/VehicleDataResponse$WindowCloseState;", "GetGetWindowFrontRightHandler")]
                get {
                    const string __id = "getWindowFrontRight.()Lcom/tallatra/kaas/library/external/VehicleDataResponse$WindowCloseState;";
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return Java.Lang.Object.GetObject<WindowCloseState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                [Register ("setWindowFrontRight", "(Lcom/tallatra/kaas/library/external/VehicleDataResponse$WindowCloseState;)V", "GetSetWindowFrontRight_Lcom_tallatra_kaas_library_external_VehicleDataResponse_WindowCloseState_Handler")]
                set {
                    const string __id = "setWindowFrontRight.(Lcom/tallatra/kaas/library/external/VehicleDataResponse$WindowCloseState;)V";
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
                        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                    } finally {
                        GC.KeepAlive (value);
                    }
                }
            }

            /// <summary>
            /// Builds and caches the getWindowRearLeft callback on first use.
            /// </summary>
            private static Delegate GetGetWindowRearLeftHandler ()
            {
                if (cb_getWindowRearLeft == null)
                    cb_getWindowRearLeft = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetWindowRearLeft));
                return cb_getWindowRearLeft;
            }

            /// <summary>
            /// Bridges Java's getWindowRearLeft to the managed WindowRearLeft property and returns
            /// a local reference that Java owns.
            /// </summary>
            private static IntPtr n_GetWindowRearLeft (IntPtr jnienv, IntPtr native__this)
            {
                var __this = Java.Lang.Object.GetObject<WindowsCloseStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.WindowRearLeft);
            }
        }
    }
}
