/*
 * Binds the Java class com/tallatra/kaas/library/d/reactivex, whose methods take a Java object and
 * return a com/tallatra/kaas/library/Callable, an io.reactivex Flowable, or a string. Each managed
 * method packs its argument into a one-slot stack array and calls the Java method nonvirtually
 * through the cached JniPeerMembers. It then wraps the Java result, keeping the argument's wrapper
 * alive until the call returns.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Library.D
{
    [Register("com/tallatra/kaas/library/d/reactivex", DoNotGenerateAcw = true)]
    public class Reactivex : global::Java.Lang.Object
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

        protected Reactivex(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Callable and Rx have the same Java signature apart from their names. Both return the
        /// result through the ICallable interface binding, and that result may be null.
        /// </summary>
        [Register("Callable", "(Ljava/lang/Object;)Lcom/tallatra/kaas/library/Callable;", "")]
        public unsafe ICallable Callable(global::Java.Lang.Object value)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null argument crosses to Java as a null reference.
                args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("Callable.(Ljava/lang/Object;)Lcom/tallatra/kaas/library/Callable;", this, args);
                return global::Java.Lang.Object.GetObject<ICallable>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Without this, the argument's wrapper could be collected during the JNI call,
                // releasing its handle while Java still uses it.
                GC.KeepAlive(value);
            }
        }

        /// <summary>
        /// The class itself is named Reactivex, and C# forbids a member with its enclosing type's
        /// name, so this method is called InvokeReactivex.
        /// </summary>
        [Register("reactivex", "(Ljava/lang/Object;)Lio/reactivex/Flowable;", "")]
        protected unsafe global::ReactiveX.Flowable InvokeReactivex(global::Java.Lang.Object value)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("reactivex.(Ljava/lang/Object;)Lio/reactivex/Flowable;", this, args);
                // After this call, the new Flowable wrapper owns the returned local reference.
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
            // The Java string is copied into a .NET string, and a Java null comes back as null.
            return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("sync.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        private static readonly JniPeerMembers _members = new XAPeerMembers("com/tallatra/kaas/library/d/reactivex", typeof(Reactivex));
    }
}
