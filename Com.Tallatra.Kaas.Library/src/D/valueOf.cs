/*
 * Binds the Java class com/tallatra/kaas/library/d/valueOf, whose methods take a Java object and
 * return a com/tallatra/kaas/library/Callable or an io.reactivex Single. It also has a no-argument
 * method that returns a string. Every method calls Java nonvirtually with its arguments in a stack
 * array and wraps the Java result. The object argument is kept alive in a finally block until the
 * call ends.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Library.D
{
    [Register("com/tallatra/kaas/library/d/valueOf", DoNotGenerateAcw = true)]
    public class ValueOf : global::Java.Lang.Object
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
        /// This constructor only wraps existing Java objects, which reach managed code when Java
        /// returns them.
        /// </summary>
        protected ValueOf(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register("Callable", "(Ljava/lang/Object;)Lcom/tallatra/kaas/library/Callable;", "")]
        public unsafe ICallable Callable(global::Java.Lang.Object value)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null value is sent to Java as a null reference.
                args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("Callable.(Ljava/lang/Object;)Lcom/tallatra/kaas/library/Callable;", this, args);
                // The returned object is wrapped through the interface binding for
                // com/tallatra/kaas/library/Callable, which takes over its local reference. A null
                // result gives null.
                return global::Java.Lang.Object.GetObject<ICallable>(result.Handle, JniHandleOwnership.TransferLocalRef);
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

        /// <summary>
        /// Sync() and Sync(Object) are overloads of the one Java name sync, told apart by their JNI
        /// signatures. The no-argument overload is protected and returns a string, while the other
        /// is public and returns a Single.
        /// </summary>
        [Register("sync", "()Ljava/lang/String;", "")]
        protected unsafe string Sync()
        {
            return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("sync.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("sync", "(Ljava/lang/Object;)Lio/reactivex/Single;", "")]
        public unsafe global::ReactiveX.Single Sync(global::Java.Lang.Object value)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("sync.(Ljava/lang/Object;)Lio/reactivex/Single;", this, args);
                // The Single wrapper takes ownership of the returned local reference, and a Java
                // null yields null.
                return global::Java.Lang.Object.GetObject<global::ReactiveX.Single>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // This holds the argument's wrapper until the JNI call returns, so its handle is
                // not released mid-call.
                GC.KeepAlive(value);
            }
        }

        private static readonly JniPeerMembers _members = new XAPeerMembers("com/tallatra/kaas/library/d/valueOf", typeof(ValueOf));
    }
}
