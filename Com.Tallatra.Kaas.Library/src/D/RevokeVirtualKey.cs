/*
 * Wraps the existing Java class com/tallatra/kaas/library/d/revokeVirtualKey and its nested class
 * revokeVirtualKey$async so that managed code can call their Java methods through JNI. Every call
 * goes through a static JniPeerMembers table for each class, which looks up and caches the Java
 * class and method IDs by their JNI signature strings. The instance method calls an existing Java
 * object nonvirtually. The nested class offers a static factory that turns a .NET string into a
 * Java string and wraps the Java object it gets back.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Library.D
{
    /// <summary>
    /// DoNotGenerateAcw means no Java wrapper class is generated for this type, so the Java class
    /// it binds must already exist at run time.
    /// </summary>
    [Register("com/tallatra/kaas/library/d/revokeVirtualKey", DoNotGenerateAcw = true)]
    public class RevokeVirtualKey : global::Java.Lang.Object
    {
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// The runtime uses this to wrap a Java object that already exists, such as one returned
        /// from Java, and transfer says whether this wrapper takes over the JNI reference.
        /// </summary>
        protected RevokeVirtualKey(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register("sync", "()Ljava/lang/String;", "")]
        protected unsafe string Sync()
        {
            // The call is nonvirtual, so the implementation declared on revokeVirtualKey runs even
            // when a Java subclass overrides sync. GetString copies the returned java.lang.String
            // and frees its local reference, and a Java null comes back as null.
            return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("sync.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        private static readonly JniPeerMembers _members = new XAPeerMembers("com/tallatra/kaas/library/d/revokeVirtualKey", typeof(RevokeVirtualKey));

        [Register("com/tallatra/kaas/library/d/revokeVirtualKey$async", DoNotGenerateAcw = true)]
        public sealed class Async : global::Java.Lang.Object
        {
            internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers => _members;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override Type ThresholdType => _members.ManagedPeerType;

            internal Async(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register("reactivex", "(Ljava/lang/String;)Lcom/tallatra/kaas/library/d/revokeVirtualKey$async;", "")]
            public static unsafe RevokeVirtualKey.Async Reactivex(string value)
            {
                // NewString creates a JNI local reference, and the finally block deletes it even
                // when the Java call throws.
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeValue);
                    // This is a static call, so no instance is involved. The key is the Java
                    // method name and its signature joined by a dot.
                    JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("reactivex.(Ljava/lang/String;)Lcom/tallatra/kaas/library/d/revokeVirtualKey$async;", args);
                    // GetObject takes ownership of the returned local reference and returns null
                    // if Java returned null.
                    return global::Java.Lang.Object.GetObject<RevokeVirtualKey.Async>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }

            private static readonly JniPeerMembers _members = new XAPeerMembers("com/tallatra/kaas/library/d/revokeVirtualKey$async", typeof(RevokeVirtualKey.Async));
        }
    }
}
