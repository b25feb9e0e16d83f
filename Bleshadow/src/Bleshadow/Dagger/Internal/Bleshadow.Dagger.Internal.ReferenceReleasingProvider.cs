/*
 * Wraps the Java class bleshadow/dagger/internal/ReferenceReleasingProvider so .NET code can
 * create and drive it through JNI. Every member routes through the shared static _members table,
 * which binds this type to its Java class and finds methods by name-plus-signature strings.
 * Instances come either from the static Create factory or from the runtime through the handle
 * constructor; no public constructor exists. Get, ReleaseStrongReference and
 * RestoreStrongReference are forwarded unchanged to the Java object, whose own logic decides what
 * they hold.
 */
using Android.Runtime;
using System;
using Avt = Android.Views.Translation;
using Bk = Bleshadow.Javax.Inject;

namespace Bleshadow.Dagger.Internal
{
    /// <summary>
    /// DoNotGenerateAcw = true stops a Java callable wrapper from being generated, because the Java
    /// class already exists.
    /// </summary>
    [global::Android.Runtime.Register("bleshadow/dagger/internal/ReferenceReleasingProvider", DoNotGenerateAcw = true)]
    [global::Java.Interop.JavaTypeParameters(new string[] {
				"T"
		})]
    public sealed class ReferenceReleasingProvider : Java.Lang.Object, Bleshadow.Javax.Inject.IProvider, Android.Runtime.IJavaObject, IDisposable, Java.Interop.IJavaPeerable
    {
        // JNI handle of the bound Java class, read from _members; the new modifier hides any
        // inherited member of the same name.
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        // Hands _members to the Java.Lang.Object base so its machinery dispatches against this
        // type's Java class.
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        // ThresholdClass and ThresholdType report the Java class and .NET type this peer is bound
        // to.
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

        // Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
        // takes over the given reference.
        internal ReferenceReleasingProvider(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Calls the static Java create method; a null C# argument is passed as a null Java
        // reference (IntPtr.Zero).
        [global::Android.Runtime.Register("create", "(Lbleshadow/javax/inject/Provider;Lbleshadow/dagger/internal/ReferenceReleasingProviderManager;)Lbleshadow/dagger/internal/ReferenceReleasingProvider;", "")]
        [global::Java.Interop.JavaTypeParameters(new string[] {
				"T"
		})]
        public static unsafe global::Bleshadow.Dagger.Internal.ReferenceReleasingProvider Create(global::Bleshadow.Javax.Inject.IProvider @delegate, global::Bleshadow.Dagger.Internal.ReferenceReleasingProviderManager references)
        {
            try
            {
                // The argument buffer lives on the stack only for this call, and its order must
                // match the JNI signature: provider first, manager second.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                // The interface is cast to Java.Lang.Object to reach its handle; an implementation
                // that is not a Java peer makes the cast throw InvalidCastException.
                __args[0] = new global::Java.Interop.JniArgumentValue((@delegate == null) ? IntPtr.Zero : ((global::Java.Lang.Object)@delegate).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue((references == null) ? IntPtr.Zero : references.Handle);
                global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod("create.(Lbleshadow/javax/inject/Provider;Lbleshadow/dagger/internal/ReferenceReleasingProviderManager;)Lbleshadow/dagger/internal/ReferenceReleasingProvider;", __args);
                // Wraps the returned local reference and takes ownership of it; a null Java result
                // yields null.
                return global::Java.Lang.Object.GetObject<Bleshadow.Dagger.Internal.ReferenceReleasingProvider>(__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps both managed wrappers reachable until the JNI call has returned, so their
                // handles cannot be released while Java is still using them.
                global::System.GC.KeepAlive(@delegate);
                global::System.GC.KeepAlive(references);
            }
        }

        // The result is untyped, so callers must cast it to whatever type T stands for.
        [global::Android.Runtime.Register("get", "()Ljava/lang/Object;", "")]
        public unsafe global::Java.Lang.Object Get()
        {
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(_members.InstanceMethods.InvokeAbstractObjectMethod("get.()Ljava/lang/Object;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        // Takes no arguments; any state this changes lives in the Java object.
        [global::Android.Runtime.Register("releaseStrongReference", "()V", "")]
        public unsafe void ReleaseStrongReference()
        {
            _members.InstanceMethods.InvokeAbstractVoidMethod("releaseStrongReference.()V", this, null);
        }

        // Counterpart of ReleaseStrongReference, forwarding to Java restoreStrongReference.
        [global::Android.Runtime.Register("restoreStrongReference", "()V", "")]
        public unsafe void RestoreStrongReference()
        {
            _members.InstanceMethods.InvokeAbstractVoidMethod("restoreStrongReference.()V", this, null);
        }

        // Per-type JNI binding that is created once by the static initializer and read by every
        // member above.
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("bleshadow/dagger/internal/ReferenceReleasingProvider", typeof(global::Bleshadow.Dagger.Internal.ReferenceReleasingProvider));
		}
}
