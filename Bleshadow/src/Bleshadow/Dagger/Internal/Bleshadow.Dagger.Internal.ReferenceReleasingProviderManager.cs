/*
 * Binds the Java class bleshadow/dagger/internal/ReferenceReleasingProviderManager, which is
 * constructed for a single scope Class. AddProvider hands ReferenceReleasingProvider objects to
 * the Java instance. ReleaseStrongReferences, RestoreStrongReferences and Scope are forwarded
 * unchanged, so what happens to the registered providers is decided on the Java side. All calls go
 * through the static _members table.
 */
using Android.Runtime;
using System;
using Bk = Bleshadow.Javax.Inject;

namespace Bleshadow.Dagger.Internal
{
    /// <summary>
    /// No Java callable wrapper is generated, because the Java class already exists.
    /// </summary>
    [global::Android.Runtime.Register("bleshadow/dagger/internal/ReferenceReleasingProviderManager", DoNotGenerateAcw = true)]
    public sealed class ReferenceReleasingProviderManager : global::Java.Lang.Object, global::Bleshadow.Dagger.Releasablereferences.IReleasableReferenceManager
    {
        /// <summary>
        /// JNI handle of the Java class, taken from _members.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the Java.Lang.Object base the binding table for this type.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Report the Java class and .NET type this peer is bound to.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Runtime path for wrapping an already existing Java manager without constructing a new
        /// one.
        /// </summary>
        internal ReferenceReleasingProviderManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java manager for the given scope class; a null scope is passed as a null
        /// Java reference.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/Class;)V", "")]
        public unsafe ReferenceReleasingProviderManager(global::Java.Lang.Class scope) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means the Java object exists, for example when Java
            // activates this wrapper, so a second instance must not be created.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue((scope == null) ? IntPtr.Zero : ((global::Java.Lang.Object)scope).Handle);
                // StartCreateInstance yields the new Java object, SetHandle attaches it to this
                // wrapper and takes over the local reference, and FinishCreateInstance completes
                // construction with the same arguments. This order must be kept so that the handle
                // exists before construction finishes.
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/Class;)V", ((object)this).GetType(), __args);
                SetHandle(__result.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/Class;)V", this, __args);
            }
            finally
            {
                // Keeps scope reachable until JNI no longer needs its handle, even if construction
                // throws.
                global::System.GC.KeepAlive(scope);
            }
        }

        /// <summary>
        /// Passes the provider's handle to Java addProvider, where a null provider becomes a null
        /// Java reference.
        /// </summary>
        [global::Android.Runtime.Register("addProvider", "(Lbleshadow/dagger/internal/ReferenceReleasingProvider;)V", "")]
        public unsafe void AddProvider(global::Bleshadow.Dagger.Internal.ReferenceReleasingProvider provider)
        {
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue((provider == null) ? IntPtr.Zero : provider.Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod("addProvider.(Lbleshadow/dagger/internal/ReferenceReleasingProvider;)V", this, __args);
            }
            finally
            {
                // Keeps the provider reachable until the Java call returns.
                global::System.GC.KeepAlive(provider);
            }
        }

        /// <summary>
        /// Forwards to Java releaseStrongReferences; what this does to providers added through
        /// AddProvider is determined by the Java class.
        /// </summary>
        [global::Android.Runtime.Register("releaseStrongReferences", "()V", "")]
        public unsafe void ReleaseStrongReferences()
        {
            _members.InstanceMethods.InvokeAbstractVoidMethod("releaseStrongReferences.()V", this, null);
        }

        /// <summary>
        /// Counterpart of ReleaseStrongReferences, forwarding to Java restoreStrongReferences.
        /// </summary>
        [global::Android.Runtime.Register("restoreStrongReferences", "()V", "")]
        public unsafe void RestoreStrongReferences()
        {
            _members.InstanceMethods.InvokeAbstractVoidMethod("restoreStrongReferences.()V", this, null);
        }

        /// <summary>
        /// Wraps the Class returned by Java scope and takes ownership of the local reference; a
        /// null result yields null.
        /// </summary>
        [global::Android.Runtime.Register("scope", "()Ljava/lang/Class;", "")]
        public unsafe global::Java.Lang.Class Scope()
        {
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Class>(_members.InstanceMethods.InvokeAbstractObjectMethod("scope.()Ljava/lang/Class;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// JNI binding for this type, created once and shared by every member.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("bleshadow/dagger/internal/ReferenceReleasingProviderManager", typeof(global::Bleshadow.Dagger.Internal.ReferenceReleasingProviderManager));
    }
}
