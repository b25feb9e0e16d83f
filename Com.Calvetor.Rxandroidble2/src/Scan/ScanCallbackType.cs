/*
 * Exposes the constants of a Java enum of scan callback types to managed code. Each static
 * property reads the named static field through the shared peer-member table and wraps the
 * reference it gets back. ValueOf and Values call the enum's static valueOf and values methods.
 * All Java access runs through _members, so the class name registered there must match the Java
 * class.
 */
using System;
using Android.Runtime;

namespace Com.Calvetor.Rxandroidble2.Scan {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.calvetor.rxandroidble2.scan']/class[@name='ScanCallbackType']"
    [global::Android.Runtime.Register ("com/calvetor/rxandroidble2/scan/ScanCallbackType", DoNotGenerateAcw=true)]
    public sealed class ScanCallbackType : global::Java.Lang.Enum {
        [global::Android.Runtime.Register ("CALLBACK_TYPE_ALL_MATCHES")]
        public static global::Com.Calvetor.Rxandroidble2.Scan.ScanCallbackType CallbackTypeAllMatches {
            get {
                // The field key joins the constant name and its JNI type signature with a dot.
                // Each read fetches a fresh local reference, which GetObject takes over through
                // TransferLocalRef, so every access makes its own JNI lookup instead of caching
                // the value.
                var __v = _members.StaticFields.GetObjectValue ("CALLBACK_TYPE_ALL_MATCHES.Lcom/calvetor/rxandroidble2/scan/ScanCallbackType;");
                return global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Scan.ScanCallbackType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        [global::Android.Runtime.Register ("CALLBACK_TYPE_BATCH")]
        public static global::Com.Calvetor.Rxandroidble2.Scan.ScanCallbackType CallbackTypeBatch {
            get {
                // Same lookup as CallbackTypeAllMatches; only the field name in the key differs,
                // and the same holds for the properties below.
                var __v = _members.StaticFields.GetObjectValue ("CALLBACK_TYPE_BATCH.Lcom/calvetor/rxandroidble2/scan/ScanCallbackType;");
                return global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Scan.ScanCallbackType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        [global::Android.Runtime.Register ("CALLBACK_TYPE_FIRST_MATCH")]
        public static global::Com.Calvetor.Rxandroidble2.Scan.ScanCallbackType CallbackTypeFirstMatch {
            get {
                var __v = _members.StaticFields.GetObjectValue ("CALLBACK_TYPE_FIRST_MATCH.Lcom/calvetor/rxandroidble2/scan/ScanCallbackType;");
                return global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Scan.ScanCallbackType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        [global::Android.Runtime.Register ("CALLBACK_TYPE_MATCH_LOST")]
        public static global::Com.Calvetor.Rxandroidble2.Scan.ScanCallbackType CallbackTypeMatchLost {
            get {
                var __v = _members.StaticFields.GetObjectValue ("CALLBACK_TYPE_MATCH_LOST.Lcom/calvetor/rxandroidble2/scan/ScanCallbackType;");
                return global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Scan.ScanCallbackType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        [global::Android.Runtime.Register ("CALLBACK_TYPE_UNKNOWN")]
        public static global::Com.Calvetor.Rxandroidble2.Scan.ScanCallbackType CallbackTypeUnknown {
            get {
                var __v = _members.StaticFields.GetObjectValue ("CALLBACK_TYPE_UNKNOWN.Lcom/calvetor/rxandroidble2/scan/ScanCallbackType;");
                return global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Scan.ScanCallbackType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        [global::Android.Runtime.Register ("CALLBACK_TYPE_UNSPECIFIED")]
        public static global::Com.Calvetor.Rxandroidble2.Scan.ScanCallbackType CallbackTypeUnspecified {
            get {
                var __v = _members.StaticFields.GetObjectValue ("CALLBACK_TYPE_UNSPECIFIED.Lcom/calvetor/rxandroidble2/scan/ScanCallbackType;");
                return global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Scan.ScanCallbackType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Peer-member table for the enum's Java class. Every static field read and static method
        /// call in this type goes through it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/calvetor/rxandroidble2/scan/ScanCallbackType", typeof (ScanCallbackType));

        /// <summary>
        /// Handle of the Java class itself, the same value ThresholdClass returns. No per-instance
        /// class reference exists here to be freed.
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
        /// Only wraps an existing Java reference. Because the class is sealed and this constructor
        /// is internal, code outside the assembly cannot create new constants and receives
        /// instances only through the properties and methods here.
        /// </summary>
        internal ScanCallbackType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/calvetor/rxandroidble2/scan/ScanCallbackType;", "")]
        public static unsafe global::Com.Calvetor.Rxandroidble2.Scan.ScanCallbackType ValueOf (string name)
        {
            // The name becomes a new Java string whose local reference is freed in finally,
            // whether valueOf returns or throws, as it does for a name that matches no constant.
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_name);
                // The key pairs the method name with its signature: one String argument and the
                // enum type as the result, passed in the single stack-allocated argument slot.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/calvetor/rxandroidble2/scan/ScanCallbackType;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Scan.ScanCallbackType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        [global::Android.Runtime.Register ("values", "()[Lcom/calvetor/rxandroidble2/scan/ScanCallbackType;", "")]
        public static unsafe global::Com.Calvetor.Rxandroidble2.Scan.ScanCallbackType[] Values ()
        {
            // values takes no arguments, so null is passed for the argument pointer. The returned
            // Java array is converted into a managed ScanCallbackType[], and its local reference
            // is taken over.
            var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/calvetor/rxandroidble2/scan/ScanCallbackType;", null);
            return (global::Com.Calvetor.Rxandroidble2.Scan.ScanCallbackType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Calvetor.Rxandroidble2.Scan.ScanCallbackType))!;
        }
    }
}
