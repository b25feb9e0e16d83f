/*
 * Binds the Java class com/tallatra/kaas/library/d/selectVirtualKey and exposes only its
 * no-argument sync method, which returns a string. Calls go nonvirtually through a cached
 * JniPeerMembers for that class.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Library.D
{
    [Register("com/tallatra/kaas/library/d/selectVirtualKey", DoNotGenerateAcw = true)]
    public class SelectVirtualKey : global::Java.Lang.Object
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
        /// Wraps a selectVirtualKey Java object that already exists, since this class has no
        /// constructor that creates a new one.
        /// </summary>
        protected SelectVirtualKey(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register("sync", "()Ljava/lang/String;", "")]
        protected unsafe string Sync()
        {
            // The returned java.lang.String is copied into a .NET string and its local reference
            // freed, and a Java null gives null.
            return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("sync.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        private static readonly JniPeerMembers _members = new XAPeerMembers("com/tallatra/kaas/library/d/selectVirtualKey", typeof(SelectVirtualKey));
    }
}
