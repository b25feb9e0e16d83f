/*
 * Binds the Java class TypedReleasableReferenceManagerDecorator, which is constructed from a
 * delegate manager and an annotation instance passed as metadata. The constructor marshals both
 * through JNI, turning the metadata into a temporary local reference that it deletes afterwards.
 * Metadata, Scope, ReleaseStrongReferences and RestoreStrongReferences are then forwarded to the
 * Java object through the shared _members table. The Java type parameter M, bounded by Annotation,
 * has no C# counterpart, so metadata is typed as Java.Lang.Object and callers must supply an
 * annotation object.
 */
using Android.Runtime;
using System;
using Bd = Bleshadow.Dagger;

namespace Bleshadow.Dagger.Internal
{
    /// <summary>
    ///  Wraps another {@link ReleasableReferenceManager} to create a strictly typed {@link TypedReleasableReferenceManager}.
    /// </summary>
    [global::Android.Runtime.Register("bleshadow/dagger/internal/TypedReleasableReferenceManagerDecorator", DoNotGenerateAcw = true)]
    [global::Java.Interop.JavaTypeParameters(new string[] {
				"M extends java.lang.annotation.Annotation"
		})]
    public sealed class TypedReleasableReferenceManagerDecorator : global::Java.Lang.Object, global::Bleshadow.Dagger.Releasablereferences.ITypedReleasableReferenceManager
    {
        // JNI handle of the bound Java class, read from _members.
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        // Lets the Java.Lang.Object base dispatch through this type's binding table.
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        // Report the Java class and .NET type this peer is bound to.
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

        // Wraps an existing Java decorator, with transfer deciding whether this wrapper takes over
        // the reference.
        internal TypedReleasableReferenceManagerDecorator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // The JNI signature types metadata as Annotation, so an object that is not a Java
        // annotation does not fit the Java constructor.
        [global::Android.Runtime.Register(".ctor", "(Lbleshadow/dagger/releasablereferences/ReleasableReferenceManager;Ljava/lang/annotation/Annotation;)V", "")]
        public unsafe TypedReleasableReferenceManagerDecorator(global::Bleshadow.Dagger.Releasablereferences.IReleasableReferenceManager @delegate, global::Java.Lang.Object metadata) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already present, the Java object exists and construction is skipped.
            if (Handle != IntPtr.Zero)
                return;

            // ToLocalJniHandle creates a fresh local reference for metadata, or IntPtr.Zero for
            // null. Unlike the delegate, which is passed through its existing Handle, this
            // reference is owned here and must be deleted.
            IntPtr native_metadata = JNIEnv.ToLocalJniHandle(metadata);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                // The delegate interface is cast to Java.Lang.Object to read its handle; a null
                // delegate is passed as a null Java reference.
                __args[0] = new global::Java.Interop.JniArgumentValue((@delegate == null) ? IntPtr.Zero : ((global::Java.Lang.Object)@delegate).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_metadata);
                // Allocating, attaching the handle and finishing construction must happen in this
                // order, so the wrapper owns its handle before the Java constructor completes.
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance("(Lbleshadow/dagger/releasablereferences/ReleasableReferenceManager;Ljava/lang/annotation/Annotation;)V", ((object)this).GetType(), __args);
                SetHandle(__result.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lbleshadow/dagger/releasablereferences/ReleasableReferenceManager;Ljava/lang/annotation/Annotation;)V", this, __args);
            }
            finally
            {
                // Deleting the local reference in finally means it is freed even when construction
                // throws.
                JNIEnv.DeleteLocalRef(native_metadata);
                // Both managed arguments stay reachable until the JNI calls that read their
                // handles have returned.
                global::System.GC.KeepAlive(@delegate);
                global::System.GC.KeepAlive(metadata);
            }
        }

        // Calls Java metadata and wraps the returned annotation as Java.Lang.Object, taking
        // ownership of the local reference; a null result yields null.
        [global::Android.Runtime.Register("metadata", "()Ljava/lang/annotation/Annotation;", "")]
        public unsafe global::Java.Lang.Object Metadata()
        {
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(_members.InstanceMethods.InvokeAbstractObjectMethod("metadata.()Ljava/lang/annotation/Annotation;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        // Forwards to the Java decorator's releaseStrongReferences; any passing of the call on to
        // the delegate happens on the Java side.
        [global::Android.Runtime.Register("releaseStrongReferences", "()V", "")]
        public unsafe void ReleaseStrongReferences()
        {
            _members.InstanceMethods.InvokeAbstractVoidMethod("releaseStrongReferences.()V", this, null);
        }

        // Counterpart of ReleaseStrongReferences, forwarding to Java restoreStrongReferences.
        [global::Android.Runtime.Register("restoreStrongReferences", "()V", "")]
        public unsafe void RestoreStrongReferences()
        {
            _members.InstanceMethods.InvokeAbstractVoidMethod("restoreStrongReferences.()V", this, null);
        }

        // Wraps the Class returned by Java scope, or null if Java returns null.
        [global::Android.Runtime.Register("scope", "()Ljava/lang/Class;", "")]
        public unsafe global::Java.Lang.Class Scope()
        {
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Class>(_members.InstanceMethods.InvokeAbstractObjectMethod("scope.()Ljava/lang/Class;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        // JNI binding for this type, created once by the static initializer and used by every
        // member.
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("bleshadow/dagger/internal/TypedReleasableReferenceManagerDecorator", typeof(global::Bleshadow.Dagger.Internal.TypedReleasableReferenceManagerDecorator));
    }
}
