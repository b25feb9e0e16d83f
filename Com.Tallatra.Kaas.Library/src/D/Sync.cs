/*
 * Binds the Java class com/tallatra/kaas/library/d/sync together with its nested classes
 * sync$Callable and sync$Callable$Callable, forwarding each managed method to the Java method with
 * the matching JNI signature. Of these three, only the innermost binding can create a new Java
 * object. Its instance methods take either a timeout with a TimeUnit or a boolean and return
 * another sync$Callable$Callable, which allows calls to be chained. Its sync method returns the
 * enclosing sync$Callable. Each class keeps its own static JniPeerMembers for cached class and
 * method IDs, and all instance calls are nonvirtual.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Library.D
{
    [Register("com/tallatra/kaas/library/d/sync", DoNotGenerateAcw = true)]
    public class Sync : global::Java.Lang.Object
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
        /// Wraps a Java sync object that already exists, either taking over or sharing its JNI
        /// reference as transfer says.
        /// </summary>
        protected Sync(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The managed name differs from the Java name sync because C# forbids a member named like
        /// its enclosing type. The call still goes to the Java method sync.
        /// </summary>
        [Register("sync", "()Ljava/lang/String;", "")]
        protected unsafe string InvokeSync()
        {
            // The call is nonvirtual, so sync's own Java implementation runs. The string result is
            // copied and its local reference released.
            return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("sync.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        private static readonly JniPeerMembers _members = new XAPeerMembers("com/tallatra/kaas/library/d/sync", typeof(Sync));

        /// <summary>
        /// This binds the Java inner class sync$Callable. Because it is sealed, no managed subclass
        /// can override its members.
        /// </summary>
        [Register("com/tallatra/kaas/library/d/sync$Callable", DoNotGenerateAcw = true)]
        public sealed class Callable : global::Java.Lang.Object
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

            internal Callable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register("toString", "()Ljava/lang/String;", "")]
            public sealed override unsafe string ToString()
            {
                // Java toString is called nonvirtually, so the text comes from sync$Callable's own
                // toString and not from any Java subclass override.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("toString.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            private static readonly JniPeerMembers _members = new XAPeerMembers("com/tallatra/kaas/library/d/sync$Callable", typeof(global::Com.Tallatra.Kaas.Library.D.Sync.Callable));

            /// <summary>
            /// A nested type may not share the name Callable with the type that encloses it, so it
            /// is called KaasCallable here. Register still binds it to the Java class
            /// sync$Callable$Callable.
            /// </summary>
            [Register("com/tallatra/kaas/library/d/sync$Callable$Callable", DoNotGenerateAcw = true)]
            public sealed class KaasCallable : global::Java.Lang.Object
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

                internal KaasCallable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
                {
                }

                [Register(".ctor", "()V", "")]
                public unsafe KaasCallable() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                {
                    // A nonzero handle here means the object is already bound to a Java instance,
                    // so the constructor returns without creating a second one.
                    if (Handle != IntPtr.Zero)
                    {
                        return;
                    }
                    // StartCreateInstance and FinishCreateInstance together produce a new Java
                    // object through the no-argument "()V" constructor. SetHandle between them
                    // binds this wrapper to that object and takes ownership of its local
                    // reference.
                    JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                    SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance("()V", this, null);
                }

                [Register("Callable", "(JLjava/util/concurrent/TimeUnit;)Lcom/tallatra/kaas/library/d/sync$Callable$Callable;", "")]
                public unsafe global::Com.Tallatra.Kaas.Library.D.Sync.Callable.KaasCallable Callable(long timeout, global::Java.Util.Concurrent.TimeUnit unit)
                {
                    try
                    {
                        JniArgumentValue* args = stackalloc JniArgumentValue[2];
                        args[0] = new JniArgumentValue(timeout);
                        // The timeout crosses to Java as a long unchanged, and a null unit crosses
                        // as Java null. For example, a call with 30 and TimeUnit.Seconds passes 30
                        // and the SECONDS constant's handle.
                        args[1] = new JniArgumentValue(unit == null ? IntPtr.Zero : unit.Handle);
                        JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("Callable.(JLjava/util/concurrent/TimeUnit;)Lcom/tallatra/kaas/library/d/sync$Callable$Callable;", this, args);
                        return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.D.Sync.Callable.KaasCallable>(result.Handle, JniHandleOwnership.TransferLocalRef);
                    }
                    finally
                    {
                        // This keeps unit's managed wrapper reachable until the Java call returns,
                        // so its handle stays valid while Java reads it.
                        GC.KeepAlive(unit);
                    }
                }

                [Register("async", "(Z)Lcom/tallatra/kaas/library/d/sync$Callable$Callable;", "")]
                public unsafe global::Com.Tallatra.Kaas.Library.D.Sync.Callable.KaasCallable Async(bool enabled)
                {
                    // The only argument is a bool, so there is no object reference to keep alive
                    // and no try/finally.
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(enabled);
                    return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.D.Sync.Callable.KaasCallable>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("async.(Z)Lcom/tallatra/kaas/library/d/sync$Callable$Callable;", this, args).Handle, JniHandleOwnership.TransferLocalRef);
                }

                [Register("sync", "()Lcom/tallatra/kaas/library/d/sync$Callable;", "")]
                public unsafe global::Com.Tallatra.Kaas.Library.D.Sync.Callable Sync()
                {
                    // The Java result is wrapped as the enclosing sync$Callable binding, or
                    // returned as null when Java returns null.
                    return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.D.Sync.Callable>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("sync.()Lcom/tallatra/kaas/library/d/sync$Callable;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
                }

                private static readonly JniPeerMembers _members = new XAPeerMembers("com/tallatra/kaas/library/d/sync$Callable$Callable", typeof(global::Com.Tallatra.Kaas.Library.D.Sync.Callable.KaasCallable));
            }
        }
    }
}
