/*
 * Binds the Java class com/tallatra/kaas/library/d/values, which has the same method names and
 * signatures as the reactivex binding in this namespace. These are two object-to-Callable methods,
 * a protected object-to-Flowable method and a protected string getter. Each call looks up its
 * method ID through this class's own JniPeerMembers, invokes it nonvirtually and wraps the result.
 * So the same key strings here reach values' methods, not reactivex's.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Library.D
{
    [Register("com/tallatra/kaas/library/d/values", DoNotGenerateAcw = true)]
    public class Values : global::Java.Lang.Object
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

        protected Values(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register("Callable", "(Ljava/lang/Object;)Lcom/tallatra/kaas/library/Callable;", "")]
        public unsafe ICallable Callable(global::Java.Lang.Object value)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null value crosses to Java as a null reference.
                args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("Callable.(Ljava/lang/Object;)Lcom/tallatra/kaas/library/Callable;", this, args);
                // The wrapper takes over the returned local reference, and null comes back when
                // Java returns null.
                return global::Java.Lang.Object.GetObject<ICallable>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // This keeps the argument's wrapper, and so its handle, alive until Java has
                // returned.
                GC.KeepAlive(value);
            }
        }

        /// <summary>
        /// Here the managed name can stay Reactivex because it differs from the class name Values.
        /// The method is protected, so only subclasses can call it.
        /// </summary>
        [Register("reactivex", "(Ljava/lang/Object;)Lio/reactivex/Flowable;", "")]
        protected unsafe global::ReactiveX.Flowable Reactivex(global::Java.Lang.Object value)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("reactivex.(Ljava/lang/Object;)Lio/reactivex/Flowable;", this, args);
                // After this call, the Flowable wrapper owns the returned local reference.
                return global::Java.Lang.Object.GetObject<global::ReactiveX.Flowable>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(value);
            }
        }

        [Register("rx", "(Ljava/lang/Object;)Lcom/tallatra/kaas/library/Callable;", "")]
        public unsafe ICallable Rx(global::Java.Lang.Object value)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("rx.(Ljava/lang/Object;)Lcom/tallatra/kaas/library/Callable;", this, args);
                return global::Java.Lang.Object.GetObject<ICallable>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(value);
            }
        }

        [Register("sync", "()Ljava/lang/String;", "")]
        protected unsafe string Sync()
        {
            return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("sync.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// The JNI class name here decides which Java class every key string above is looked up
        /// against.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/tallatra/kaas/library/d/values", typeof(Values));
    }
}
