/*
 * Lets .NET code read the fields of a Java request object, and build one through its nested Java
 * builder, by calling into Java through JNI. Each Java getter has three parts that work together:
 * a managed property that calls the Java method by name and signature through the shared _members
 * table, a static n_ callback that lets Java reach a managed override of that property, and a
 * handler that creates and caches the delegate for that callback. Each value read from Java
 * arrives as a local reference, and ownership of it passes to the converter that turns it into a
 * .NET value. The builder exposes only its build step, which returns a wrapped request.
 */
using Android.Runtime;
using System;
using Java.Interop;

namespace Com.Tallatra.Kaas.Library.External
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='CreateVirtualKeyRequest']"
    [Register("com/tallatra/kaas/library/external/CreateVirtualKeyRequest", DoNotGenerateAcw = true)]
    public class CreateVirtualKeyRequest : Java.Lang.Object
    {
        /// <summary>
        /// Starts null and is filled by the handler below on first use. Because it is a static
        /// field, the delegate stays reachable for the life of the process and cannot be collected
        /// while native code may still call it.
        /// </summary>
        static Delegate? cb_getAccessDeviceActionsAllowed;
        /// <summary>
        /// This is the connector named in the Register attribute on AccessDeviceActionsAllowed. The
        /// runtime asks for it when a managed subclass overrides the property, so that Java calls
        /// to getAccessDeviceActionsAllowed are routed into n_GetAccessDeviceActionsAllowed.
        /// </summary>
        static Delegate GetGetAccessDeviceActionsAllowedHandler()
        {
            // The first call wraps n_GetAccessDeviceActionsAllowed and stores the wrapper, and
            // later calls return the stored one. The check is not locked, so two concurrent first
            // calls could each build a wrapper, but both would wrap the same method.
            if (cb_getAccessDeviceActionsAllowed == null)
                cb_getAccessDeviceActionsAllowed = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetAccessDeviceActionsAllowed);
            return cb_getAccessDeviceActionsAllowed;
        }

        /// <summary>
        /// Called from Java. jnienv is the calling thread's JNI environment and native__this is the
        /// Java object whose getter was invoked.
        /// </summary>
        static IntPtr n_GetAccessDeviceActionsAllowed(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because native__this belongs to the Java caller's frame, and
            // the managed peer lookup must not release it. The managed property's value is then
            // turned into a new Java string, and that local reference is handed back to Java as
            // the return value.
            return JNIEnv.NewString(GetObject<CreateVirtualKeyRequest>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AccessDeviceActionsAllowed);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='CreateVirtualKeyRequest']/method[@name='getAccessDeviceActionsAllowed' and count(parameter)=0]"
        public virtual unsafe string? AccessDeviceActionsAllowed
        {
            // The three arguments bind this getter to the Java method name, its JNI signature (no
            // parameters, returns String) and the connector above. They must match the Java class,
            // or the method lookup will not find it.
            [Register("getAccessDeviceActionsAllowed", "()Ljava/lang/String;", "GetGetAccessDeviceActionsAllowedHandler")]
            get
            {
                // Calls the Java getter with virtual dispatch and no arguments, so a Java subclass
                // override is honored. TransferLocalRef gives the returned local reference to
                // GetString, which reads it into a .NET string and releases it. As a result,
                // repeated reads do not pile up local references.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getAccessDeviceActionsAllowed.()Ljava/lang/String;", this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same lazy caching as cb_getAccessDeviceActionsAllowed, but for the Long-valued getter.
        /// </summary>
        static Delegate? cb_getAccessDeviceNumberOfActionsAllowed;
        static Delegate GetGetAccessDeviceNumberOfActionsAllowedHandler()
        {
            if (cb_getAccessDeviceNumberOfActionsAllowed == null)
                cb_getAccessDeviceNumberOfActionsAllowed = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetAccessDeviceNumberOfActionsAllowed);
            return cb_getAccessDeviceNumberOfActionsAllowed;
        }

        static IntPtr n_GetAccessDeviceNumberOfActionsAllowed(IntPtr jnienv, IntPtr native__this)
        {
            // A Java.Lang.Long is already a Java object, so ToLocalJniHandle hands Java a new
            // local reference to the existing instance instead of creating a new value as
            // NewString does for strings.
            return JNIEnv.ToLocalJniHandle(GetObject<CreateVirtualKeyRequest>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AccessDeviceNumberOfActionsAllowed);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='CreateVirtualKeyRequest']/method[@name='getAccessDeviceNumberOfActionsAllowed' and count(parameter)=0]"
        public virtual unsafe global::Java.Lang.Long? AccessDeviceNumberOfActionsAllowed
        {
            // The signature returns java/lang/Long, a boxed object rather than a primitive long,
            // so the property is typed as a nullable Java.Lang.Long instead of a .NET long.
            [Register("getAccessDeviceNumberOfActionsAllowed", "()Ljava/lang/Long;", "GetGetAccessDeviceNumberOfActionsAllowedHandler")]
            get
            {
                // GetObject wraps the returned reference in a Java.Lang.Long peer, and
                // TransferLocalRef makes that peer responsible for the reference.
                return GetObject<global::Java.Lang.Long>(_members.InstanceMethods.InvokeVirtualObjectMethod("getAccessDeviceNumberOfActionsAllowed.()Ljava/lang/Long;", this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for the CsmClientData callback. It is filled lazily, like the others.
        /// </summary>
        static Delegate? cb_getCsmClientData;
        static Delegate GetGetCsmClientDataHandler()
        {
            if (cb_getCsmClientData == null)
                cb_getCsmClientData = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetCsmClientData);
            return cb_getCsmClientData;
        }

        static IntPtr n_GetCsmClientData(IntPtr jnienv, IntPtr native__this)
        {
            // Same string path as n_GetAccessDeviceActionsAllowed: the managed value becomes a new
            // Java string returned to the caller.
            return JNIEnv.NewString(GetObject<CreateVirtualKeyRequest>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CsmClientData);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='CreateVirtualKeyRequest']/method[@name='getCsmClientData' and count(parameter)=0]"
        public virtual unsafe string? CsmClientData
        {
            [Register("getCsmClientData", "()Ljava/lang/String;", "GetGetCsmClientDataHandler")]
            get
            {
                // Reads getCsmClientData through _members. The name and signature in this string
                // must stay identical to the Register attribute above.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getCsmClientData.()Ljava/lang/String;", this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for the CsmClientSecurityCode callback.
        /// </summary>
        static Delegate? cb_getCsmClientSecurityCode;
        static Delegate GetGetCsmClientSecurityCodeHandler()
        {
            if (cb_getCsmClientSecurityCode == null)
                cb_getCsmClientSecurityCode = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetCsmClientSecurityCode);
            return cb_getCsmClientSecurityCode;
        }

        static IntPtr n_GetCsmClientSecurityCode(IntPtr jnienv, IntPtr native__this)
        {
            // Returns the managed value of CsmClientSecurityCode to Java as a newly created Java
            // string.
            return JNIEnv.NewString(GetObject<CreateVirtualKeyRequest>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CsmClientSecurityCode);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='CreateVirtualKeyRequest']/method[@name='getCsmClientSecurityCode' and count(parameter)=0]"
        public virtual unsafe string? CsmClientSecurityCode
        {
            [Register("getCsmClientSecurityCode", "()Ljava/lang/String;", "GetGetCsmClientSecurityCodeHandler")]
            get
            {
                // The local reference from Java is consumed by GetString, so callers receive only
                // the .NET string.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getCsmClientSecurityCode.()Ljava/lang/String;", this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for the CsmClientSecurityData callback.
        /// </summary>
        static Delegate? cb_getCsmClientSecurityData;
        static Delegate GetGetCsmClientSecurityDataHandler()
        {
            if (cb_getCsmClientSecurityData == null)
                cb_getCsmClientSecurityData = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetCsmClientSecurityData);
            return cb_getCsmClientSecurityData;
        }

        static IntPtr n_GetCsmClientSecurityData(IntPtr jnienv, IntPtr native__this)
        {
            // Same conversion as the other string callbacks.
            return JNIEnv.NewString(GetObject<CreateVirtualKeyRequest>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CsmClientSecurityData);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='CreateVirtualKeyRequest']/method[@name='getCsmClientSecurityData' and count(parameter)=0]"
        public virtual unsafe string? CsmClientSecurityData
        {
            [Register("getCsmClientSecurityData", "()Ljava/lang/String;", "GetGetCsmClientSecurityDataHandler")]
            get
            {
                // Each read calls Java again. Nothing is stored on the managed side, so a changed
                // Java field is seen on the next read.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getCsmClientSecurityData.()Ljava/lang/String;", this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for the CsmFreezeSecurityCounterFlag callback.
        /// </summary>
        static Delegate? cb_getCsmFreezeSecurityCounterFlag;
        static Delegate GetGetCsmFreezeSecurityCounterFlagHandler()
        {
            if (cb_getCsmFreezeSecurityCounterFlag == null)
                cb_getCsmFreezeSecurityCounterFlag = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetCsmFreezeSecurityCounterFlag);
            return cb_getCsmFreezeSecurityCounterFlag;
        }

        static IntPtr n_GetCsmFreezeSecurityCounterFlag(IntPtr jnienv, IntPtr native__this)
        {
            // The value is a Java.Lang.Boolean object, so Java gets a new local reference to it
            // rather than a primitive boolean.
            return JNIEnv.ToLocalJniHandle(GetObject<CreateVirtualKeyRequest>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CsmFreezeSecurityCounterFlag);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='CreateVirtualKeyRequest']/method[@name='getCsmFreezeSecurityCounterFlag' and count(parameter)=0]"
        public virtual unsafe global::Java.Lang.Boolean? CsmFreezeSecurityCounterFlag
        {
            // The signature returns java/lang/Boolean, a boxed object, which is why the property
            // type is a nullable Java.Lang.Boolean instead of a .NET bool.
            [Register("getCsmFreezeSecurityCounterFlag", "()Ljava/lang/Boolean;", "GetGetCsmFreezeSecurityCounterFlagHandler")]
            get
            {
                // The returned reference is wrapped as a Java.Lang.Boolean peer, and
                // TransferLocalRef gives that peer ownership of it.
                return GetObject<global::Java.Lang.Boolean>(_members.InstanceMethods.InvokeVirtualObjectMethod("getCsmFreezeSecurityCounterFlag.()Ljava/lang/Boolean;", this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for the CsmIncrementSecurityCounterFlag callback.
        /// </summary>
        static Delegate? cb_getCsmIncrementSecurityCounterFlag;
        static Delegate GetGetCsmIncrementSecurityCounterFlagHandler()
        {
            if (cb_getCsmIncrementSecurityCounterFlag == null)
                cb_getCsmIncrementSecurityCounterFlag = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetCsmIncrementSecurityCounterFlag);
            return cb_getCsmIncrementSecurityCounterFlag;
        }

        static IntPtr n_GetCsmIncrementSecurityCounterFlag(IntPtr jnienv, IntPtr native__this)
        {
            // Hands Java a new local reference to the Boolean object held by the managed property.
            return JNIEnv.ToLocalJniHandle(GetObject<CreateVirtualKeyRequest>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CsmIncrementSecurityCounterFlag);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='CreateVirtualKeyRequest']/method[@name='getCsmIncrementSecurityCounterFlag' and count(parameter)=0]"
        public virtual unsafe global::Java.Lang.Boolean? CsmIncrementSecurityCounterFlag
        {
            [Register("getCsmIncrementSecurityCounterFlag", "()Ljava/lang/Boolean;", "GetGetCsmIncrementSecurityCounterFlagHandler")]
            get
            {
                return GetObject<global::Java.Lang.Boolean>(_members.InstanceMethods.InvokeVirtualObjectMethod("getCsmIncrementSecurityCounterFlag.()Ljava/lang/Boolean;", this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for the FlagAccessDevicePublicKeyOnline callback.
        /// </summary>
        static Delegate? cb_getFlagAccessDevicePublicKeyOnline;
        static Delegate GetGetFlagAccessDevicePublicKeyOnlineHandler()
        {
            if (cb_getFlagAccessDevicePublicKeyOnline == null)
                cb_getFlagAccessDevicePublicKeyOnline = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetFlagAccessDevicePublicKeyOnline);
            return cb_getFlagAccessDevicePublicKeyOnline;
        }

        static IntPtr n_GetFlagAccessDevicePublicKeyOnline(IntPtr jnienv, IntPtr native__this)
        {
            // Same Boolean path as the other flag callbacks.
            return JNIEnv.ToLocalJniHandle(GetObject<CreateVirtualKeyRequest>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FlagAccessDevicePublicKeyOnline);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='CreateVirtualKeyRequest']/method[@name='getFlagAccessDevicePublicKeyOnline' and count(parameter)=0]"
        public virtual unsafe global::Java.Lang.Boolean? FlagAccessDevicePublicKeyOnline
        {
            [Register("getFlagAccessDevicePublicKeyOnline", "()Ljava/lang/Boolean;", "GetGetFlagAccessDevicePublicKeyOnlineHandler")]
            get
            {
                return GetObject<global::Java.Lang.Boolean>(_members.InstanceMethods.InvokeVirtualObjectMethod("getFlagAccessDevicePublicKeyOnline.()Ljava/lang/Boolean;", this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for the Id callback.
        /// </summary>
        static Delegate? cb_getId;
        static Delegate GetGetIdHandler()
        {
            if (cb_getId == null)
                cb_getId = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetId);
            return cb_getId;
        }

        static IntPtr n_GetId(IntPtr jnienv, IntPtr native__this)
        {
            // Converts the managed Id into a new Java string for the Java caller.
            return JNIEnv.NewString(GetObject<CreateVirtualKeyRequest>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Id);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='CreateVirtualKeyRequest']/method[@name='getId' and count(parameter)=0]"
        public virtual unsafe string? Id
        {
            // Binds Id to getId with the signature of a String-returning method that takes no
            // parameters.
            [Register("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getId.()Ljava/lang/String;", this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for the SharedDeviceId callback.
        /// </summary>
        static Delegate? cb_getSharedDeviceId;
        static Delegate GetGetSharedDeviceIdHandler()
        {
            if (cb_getSharedDeviceId == null)
                cb_getSharedDeviceId = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetSharedDeviceId);
            return cb_getSharedDeviceId;
        }

        static IntPtr n_GetSharedDeviceId(IntPtr jnienv, IntPtr native__this)
        {
            // Converts the managed SharedDeviceId into a new Java string for the Java caller.
            return JNIEnv.NewString(GetObject<CreateVirtualKeyRequest>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SharedDeviceId);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='CreateVirtualKeyRequest']/method[@name='getSharedDeviceId' and count(parameter)=0]"
        public virtual unsafe string? SharedDeviceId
        {
            [Register("getSharedDeviceId", "()Ljava/lang/String;", "GetGetSharedDeviceIdHandler")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getSharedDeviceId.()Ljava/lang/String;", this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The JNI handle of the Java class, read from _members. It belongs to the type object held
        /// by _members and is not a new reference owned by the caller.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Wraps a Java instance that already exists: javaReference is its handle, and transfer
        /// tells the base class how to treat that reference. It is the only constructor here and it
        /// is protected, so outside code gets requests from Build or from other Java calls.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Keep naming sync")]
        protected CreateVirtualKeyRequest(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Gives the base class the member table it uses to look up and invoke Java methods for
        /// this type. It is hidden from the debugger and the editor.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Returns the same class handle as class_ref. The base class uses it as the Java threshold
        /// for this type.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// The managed counterpart of ThresholdClass. Both come from the static _members built with
        /// typeof(CreateVirtualKeyRequest), so they describe this exact type even when the instance
        /// is a subclass.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Created once for the type from the JNI class name and the managed type. Every getter
        /// resolves its Java method through this table, so the class name string must match the
        /// Java class exactly.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/tallatra/kaas/library/external/CreateVirtualKeyRequest", typeof(CreateVirtualKeyRequest));
        // Metadata.xml XPath class reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='CreateVirtualKeyRequest.Builder']"
        [global::Android.Runtime.Register("com/tallatra/kaas/library/external/CreateVirtualKeyRequest$Builder", DoNotGenerateAcw=true)]
        public class Builder : global::Java.Lang.Object
        {
            /// <summary>
            /// Delegate cache for the build callback. It is filled lazily on first request, like
            /// the getter caches of the outer class.
            /// </summary>
            static Delegate? cb_build;
            static Delegate GetBuildHandler()
            {
                if (cb_build == null)
                    cb_build = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_Build);
                return cb_build;
            }

            /// <summary>
            /// Called from Java when build is invoked on a Java object backed by a managed Builder
            /// subclass.
            /// </summary>
            static IntPtr n_Build(IntPtr jnienv, IntPtr native__this)
            {
                // Runs the managed Build, which may be an override, and returns the resulting
                // request to Java as a new local reference.
                return JNIEnv.ToLocalJniHandle(GetObject<CreateVirtualKeyRequest.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Build());
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='CreateVirtualKeyRequest.Builder']/method[@name='build' and count(parameter)=0]"
            [global::Android.Runtime.Register("build", "()Lcom/tallatra/kaas/library/external/CreateVirtualKeyRequest;", "GetBuildHandler")]
            public virtual unsafe global::Com.Tallatra.Kaas.Library.External.CreateVirtualKeyRequest? Build()
            {
                // Calls the Java build method with virtual dispatch and wraps the returned
                // request. The result is not stored here, so each call invokes Java build again.
                return GetObject<global::Com.Tallatra.Kaas.Library.External.CreateVirtualKeyRequest>(_members.InstanceMethods.InvokeVirtualObjectMethod("build.()Lcom/tallatra/kaas/library/external/CreateVirtualKeyRequest;", this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Handle of the nested Java class, which is distinct from the outer class_ref.
            /// </summary>
            internal static IntPtr class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// The only constructor of Builder is protected and wraps an existing Java reference.
            /// Nothing in this class starts a fresh Java builder.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Keep naming sync")]
            protected Builder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Uses the $Builder form of the name, the JNI spelling of a nested class. The dotted
            /// form would not match the Java class, and then build could not be resolved.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/tallatra/kaas/library/external/CreateVirtualKeyRequest$Builder", typeof(CreateVirtualKeyRequest.Builder));
        }
    }
}
