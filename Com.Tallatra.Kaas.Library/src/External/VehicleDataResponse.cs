/*
 * Exposes several nested Java classes of a vehicle data response to .NET code through JNI peer
 * wrappers: subclasses of FloatItem, FloatArrayItem, IntegerItem and BaseItem, plus a Java enum of
 * transmission states. Each wrapper keeps a static JniPeerMembers table bound to its Java class
 * name. Every constructor, property accessor and static field read goes through that table, which
 * finds and invokes the matching Java member by a "name.signature" key. Constructors that take a
 * BaseItem allocate a Java object and then bind its reference to the new managed object. The
 * static n_ methods and their lazily built delegates carry calls the other way, so Java can reach
 * getters and setters that a managed subclass overrides.
 */
using System;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using System.ComponentModel;

namespace Com.Tallatra.Kaas.Library.External
{
    public partial class VehicleDataResponse : Java.Lang.Object
    {
        public partial class Odometer : VehicleDataResponse.FloatItem
        {
            /// <summary>
            /// Returning this class's own table makes the shared invoke helpers resolve members
            /// against VehicleDataResponse$Odometer rather than a base item class. The helpers also
            /// compare it with the runtime type. When the object is exactly this type, the call is
            /// virtual; for a managed subclass the Java implementation is called non-virtually, so
            /// a base call does not loop back into the subclass's own override.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public override JniPeerMembers JniPeerMembers => _members;

            /// <summary>
            /// ThresholdClass gives the Android runtime the JNI class handle for this binding. It
            /// is read from _members, so it always agrees with JniPeerMembers.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

            /// <summary>
            /// ThresholdType is the managed type paired with ThresholdClass, also read from
            /// _members, so a subclass check sees one consistent type.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType => _members.ManagedPeerType;

            /// <summary>
            /// The runtime calls this when it wraps a Java object that already exists, such as one
            /// returned from a getter. transfer says whether the new wrapper takes over the passed
            /// reference or only borrows it.
            /// </summary>
            protected Odometer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            /// <summary>
            /// Shared by every Odometer instance. It resolves the Java class once and caches the
            /// method IDs that later lookups request by "name.signature" strings.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/tallatra/kaas/library/external/VehicleDataResponse$Odometer", typeof(Odometer));

            /// <summary>
            /// Creates a new Java Odometer through its constructor with signature (BaseItem)V. A
            /// null p0 is passed to Java as null, and the Java constructor decides what follows
            /// from that.
            /// </summary>
            [Android.Runtime.Register(".ctor", "(Lcom/tallatra/kaas/library/external/VehicleDataResponse$BaseItem;)V", "")]
            public unsafe Odometer(global::Com.Tallatra.Kaas.Library.External.VehicleDataResponse.BaseItem p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A non-zero handle means this managed object is already bound to a Java instance.
                // This happens when the runtime builds the peer for an object that Java itself
                // created, so no second Java object is allocated.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    // One slot matches the single BaseItem parameter in the signature. Stack
                    // storage is enough because JNI reads the arguments only during the two calls
                    // below.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Handle is the JNI reference of p0's Java peer. IntPtr.Zero reaches Java as
                    // null.
                    __args [0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                    // Allocates the Java object. Passing GetType() lets a managed subclass of
                    // Odometer get an instance of its own Java wrapper class instead of the plain
                    // Java Odometer.
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/tallatra/kaas/library/external/VehicleDataResponse$BaseItem;)V", GetType (), __args);
                    // This object now owns the returned local reference. SetHandle must come
                    // before FinishCreateInstance, because that call needs this object's reference
                    // to run the Java constructor on it.
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    // Runs the (BaseItem)V constructor on the reference just set, using the same
                    // argument array.
                    _members.InstanceMethods.FinishCreateInstance ("(Lcom/tallatra/kaas/library/external/VehicleDataResponse$BaseItem;)V", this, __args);
                } finally {
                    // Keeps p0's managed wrapper reachable until both JNI calls return, even if
                    // one throws. Otherwise finalization could release its handle while Java still
                    // reads it.
                    global::System.GC.KeepAlive (p0);
                }
            }

        }

        /// <summary>
        /// DoNotGenerateAcw records that the Java class already exists, so no Java callable wrapper
        /// is produced for this type. The string ties the type to the nested Java class of the same
        /// name.
        /// </summary>
        [Android.Runtime.Register("com/tallatra/kaas/library/external/VehicleDataResponse$RemainingEngineOilLife", DoNotGenerateAcw = true)]
        public class RemainingEngineOilLife : VehicleDataResponse.FloatItem
        {
            /// <summary>
            /// Hides the inherited class_ref and returns the JNI class handle of
            /// RemainingEngineOilLife itself, resolved through _members.
            /// </summary>
            internal new static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Same dispatch role as Odometer's JniPeerMembers: calls resolve against
            /// RemainingEngineOilLife, and managed subclasses get non-virtual calls into the Java
            /// implementation.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public override JniPeerMembers JniPeerMembers => _members;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType => _members.ManagedPeerType;

            /// <summary>
            /// Wraps an existing Java RemainingEngineOilLife. The runtime uses it whenever Java
            /// hands back such an object.
            /// </summary>
            protected RemainingEngineOilLife(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            /// <summary>
            /// Static table for VehicleDataResponse$RemainingEngineOilLife. The Register attribute
            /// above names the same Java class.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/tallatra/kaas/library/external/VehicleDataResponse$RemainingEngineOilLife", typeof(RemainingEngineOilLife));

            /// <summary>
            /// Same allocate-bind-construct sequence as the Odometer constructor, but against the
            /// Java RemainingEngineOilLife class.
            /// </summary>
            [Android.Runtime.Register(".ctor", "(Lcom/tallatra/kaas/library/external/VehicleDataResponse$BaseItem;)V", "")]
            public unsafe RemainingEngineOilLife(global::Com.Tallatra.Kaas.Library.External.VehicleDataResponse.BaseItem p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Skips allocation when the runtime has already attached a Java instance to this
                // peer.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null p0 becomes a Java null argument.
                    __args [0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/tallatra/kaas/library/external/VehicleDataResponse$BaseItem;)V", GetType (), __args);
                    // Ownership of the new local reference passes to this object before the Java
                    // constructor runs.
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Lcom/tallatra/kaas/library/external/VehicleDataResponse$BaseItem;)V", this, __args);
                } finally {
                    // The finally block keeps p0 alive across both JNI steps, whether or not
                    // either step throws.
                    global::System.GC.KeepAlive (p0);
                }
            }

        }

        /// <summary>
        /// Binding for the nested Java class StateOfCharge, another FloatItem subclass with no
        /// members of its own beyond construction.
        /// </summary>
        [Android.Runtime.Register("com/tallatra/kaas/library/external/VehicleDataResponse$StateOfCharge", DoNotGenerateAcw = true)]
        public class StateOfCharge : VehicleDataResponse.FloatItem
        {
            /// <summary>
            /// The JNI class handle of StateOfCharge, hiding the class_ref of FloatItem.
            /// </summary>
            internal new static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public override JniPeerMembers JniPeerMembers => _members;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType => _members.ManagedPeerType;

            /// <summary>
            /// Used by the runtime to wrap a Java StateOfCharge it receives.
            /// </summary>
            protected StateOfCharge(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            static readonly JniPeerMembers _members = new XAPeerMembers("com/tallatra/kaas/library/external/VehicleDataResponse$StateOfCharge", typeof(StateOfCharge));

            /// <summary>
            /// Builds a Java StateOfCharge from p0 using the same two-phase creation as the other
            /// item constructors.
            /// </summary>
            [Android.Runtime.Register(".ctor", "(Lcom/tallatra/kaas/library/external/VehicleDataResponse$BaseItem;)V", "")]
            public unsafe StateOfCharge(global::Com.Tallatra.Kaas.Library.External.VehicleDataResponse.BaseItem p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A handle that is already set means Java-side activation has bound this object,
                // so construction stops here.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                    // GetType() rather than typeof(StateOfCharge), so a managed subclass is
                    // created as its own Java type.
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/tallatra/kaas/library/external/VehicleDataResponse$BaseItem;)V", GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Lcom/tallatra/kaas/library/external/VehicleDataResponse$BaseItem;)V", this, __args);
                } finally {
                    global::System.GC.KeepAlive (p0);
                }
            }

        }

        /// <summary>
        /// Unlike the other item wrappers here, StringItem declares no public constructor. Managed
        /// code gets instances only by wrapping Java objects through the protected constructor, or
        /// by subclassing.
        /// </summary>
        [Android.Runtime.Register("com/tallatra/kaas/library/external/VehicleDataResponse$StringItem", DoNotGenerateAcw = true)]
        public class StringItem : VehicleDataResponse.BaseItem
        {
            /// <summary>
            /// The JNI class handle of StringItem, hiding the one on BaseItem.
            /// </summary>
            internal new static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Lets the invoke helpers tell a plain StringItem apart from a managed subclass.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public override JniPeerMembers JniPeerMembers => _members;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType => _members.ManagedPeerType;

            /// <summary>
            /// Called by the runtime whenever Java returns a StringItem to managed code.
            /// </summary>
            protected StringItem(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            /// <summary>
            /// Binds VehicleDataResponse$StringItem to this managed type for member lookups.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/tallatra/kaas/library/external/VehicleDataResponse$StringItem", typeof(StringItem));
        }

        /// <summary>
        /// Exposes four tire values, FrontLeft, FrontRight, RearLeft and RearRight, as boxed Java
        /// floats. Each has a Java getter and setter and a Java-to-managed callback pair.
        /// </summary>
        [Android.Runtime.Register("com/tallatra/kaas/library/external/VehicleDataResponse$TirePressure", DoNotGenerateAcw = true)]
        public class TirePressure : VehicleDataResponse.FloatArrayItem
        {
            /// <summary>
            /// The JNI class handle of TirePressure, hiding the one on FloatArrayItem.
            /// </summary>
            internal new static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public override JniPeerMembers JniPeerMembers => _members;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType => _members.ManagedPeerType;

            protected TirePressure(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            /// <summary>
            /// Creates a Java TirePressure from p0 with the (BaseItem)V constructor.
            /// </summary>
            [Android.Runtime.Register(".ctor", "(Lcom/tallatra/kaas/library/external/VehicleDataResponse$BaseItem;)V", "")]
            public unsafe TirePressure(global::Com.Tallatra.Kaas.Library.External.VehicleDataResponse.BaseItem p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Returns early when the runtime has already bound a Java instance.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/tallatra/kaas/library/external/VehicleDataResponse$BaseItem;)V", GetType (), __args);
                    // The handle is set before FinishCreateInstance so the Java constructor runs
                    // on this object's reference.
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Lcom/tallatra/kaas/library/external/VehicleDataResponse$BaseItem;)V", this, __args);
                } finally {
                    global::System.GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Cached delegate for the getFrontLeft callback. It is null until
            /// GetGetFrontLeftHandler first runs.
            /// </summary>
            static Delegate? cb_getFrontLeft;
#pragma warning disable 0169
            /// <summary>
            /// Named as the connector in the Register attribute on FrontLeft's getter, so the
            /// runtime finds it by name when it registers native methods. No C# code calls it
            /// directly.
            /// </summary>
            static Delegate GetGetFrontLeftHandler()
            {
                // Built once and then reused. CreateDelegate wraps n_GetFrontLeft so that a
                // managed exception becomes a Java exception instead of crossing the JNI boundary.
                if (cb_getFrontLeft == null)
                    cb_getFrontLeft = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetFrontLeft);
                return cb_getFrontLeft;
            }

            /// <summary>
            /// Java calls this for getFrontLeft on an object whose managed type overrides
            /// FrontLeft. jnienv is the calling thread's JNI environment and native__this is the
            /// Java receiver.
            /// </summary>
            static IntPtr n_GetFrontLeft(IntPtr jnienv, IntPtr native__this)
            {
                // DoNotTransfer, because the receiver reference belongs to the JNI caller. The
                // lookup yields the managed peer of that Java object.
                global::Com.Tallatra.Kaas.Library.External.VehicleDataResponse.TirePressure __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.VehicleDataResponse.TirePressure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Returns a new local reference for Java to receive, or IntPtr.Zero when the
                // property is null.
                return JNIEnv.ToLocalJniHandle (__this.FrontLeft);
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached delegate for the setFrontLeft callback, created on first request.
            /// </summary>
            static Delegate? cb_setFrontLeft_Ljava_lang_Float_;
#pragma warning disable 0169
            /// <summary>
            /// Connector named by the setter's Register attribute. It is reached only through
            /// registration.
            /// </summary>
            static Delegate GetSetFrontLeft_Ljava_lang_Float_Handler()
            {
                if (cb_setFrontLeft_Ljava_lang_Float_ == null)
                    cb_setFrontLeft_Ljava_lang_Float_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_SetFrontLeft_Ljava_lang_Float_);
                return cb_setFrontLeft_Ljava_lang_Float_;
            }

            /// <summary>
            /// Entry point for Java's setFrontLeft on a managed subclass. Both incoming references
            /// are borrowed, and the wrapped Float goes to the FrontLeft setter, which may be
            /// overridden.
            /// </summary>
            static void n_SetFrontLeft_Ljava_lang_Float_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Tallatra.Kaas.Library.External.VehicleDataResponse.TirePressure __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.VehicleDataResponse.TirePressure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // A null native_p0 still yields null here. The null-forgiving operator only
                // silences the compile-time nullability check.
                global::Java.Lang.Float p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (native_p0, JniHandleOwnership.DoNotTransfer)!;
                __this.FrontLeft = p0;
            }
#pragma warning restore 0169

            /// <summary>
            /// A boxed java.lang.Float, so Java null can be carried. The property is virtual so a
            /// managed subclass can override it, and Java then reaches the override through the two
            /// n_ methods above.
            /// </summary>
            public virtual unsafe global::Java.Lang.Float FrontLeft {
                // The third argument names the handler method that supplies the native callback
                // for this getter.
                [Android.Runtime.Register ("getFrontLeft", "()Ljava/lang/Float;", "GetGetFrontLeftHandler")]
                get {
                    // Key into _members' method cache in the form name.signature. It must match
                    // the Java declaration exactly, or the lookup fails on first use.
                    const string __id = "getFrontLeft.()Ljava/lang/Float;";
                    // null arguments, because getFrontLeft takes none. Virtual or non-virtual
                    // dispatch follows the runtime-type check described at Odometer's
                    // JniPeerMembers.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // TransferLocalRef lets the wrapper take over and release the local reference
                    // Java returned. A Java null comes back as null.
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                [Android.Runtime.Register ("setFrontLeft", "(Ljava/lang/Float;)V", "GetSetFrontLeft_Ljava_lang_Float_Handler")]
                set {
                    const string __id = "setFrontLeft.(Ljava/lang/Float;)V";
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        // A null value is sent to Java as null, with no managed-side check.
                        __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                        // Calls setFrontLeft with the single prepared argument, subject to the
                        // same dispatch rule as the getter.
                        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                    } finally {
                        // Keeps value's wrapper alive until Java has received its handle.
                        global::System.GC.KeepAlive (value);
                    }
                }
            }

            /// <summary>
            /// Cached delegate for the getFrontRight callback, filled on first use.
            /// </summary>
            static Delegate? cb_getFrontRight;
#pragma warning disable 0169
            static Delegate GetGetFrontRightHandler()
            {
                if (cb_getFrontRight == null)
                    cb_getFrontRight = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetFrontRight);
                return cb_getFrontRight;
            }

            /// <summary>
            /// Java-to-managed getter for FrontRight on overriding subclasses; it mirrors
            /// n_GetFrontLeft.
            /// </summary>
            static IntPtr n_GetFrontRight(IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Tallatra.Kaas.Library.External.VehicleDataResponse.TirePressure __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.VehicleDataResponse.TirePressure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.ToLocalJniHandle (__this.FrontRight);
            }
#pragma warning restore 0169

            static Delegate? cb_setFrontRight_Ljava_lang_Float_;
#pragma warning disable 0169
            static Delegate GetSetFrontRight_Ljava_lang_Float_Handler()
            {
                if (cb_setFrontRight_Ljava_lang_Float_ == null)
                    cb_setFrontRight_Ljava_lang_Float_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_SetFrontRight_Ljava_lang_Float_);
                return cb_setFrontRight_Ljava_lang_Float_;
            }

            static void n_SetFrontRight_Ljava_lang_Float_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Tallatra.Kaas.Library.External.VehicleDataResponse.TirePressure __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.VehicleDataResponse.TirePressure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Unlike the FrontLeft setter callback, the Float is passed inline. A null
                // reference still reaches the setter as null.
                __this.FrontRight = global::Java.Lang.Object.GetObject<Java.Lang.Float> (native_p0, JniHandleOwnership.DoNotTransfer);
            }
#pragma warning restore 0169

            /// <summary>
            /// Same layout as FrontLeft, but bound to getFrontRight and setFrontRight.
            /// </summary>
            public virtual unsafe global::Java.Lang.Float FrontRight {
                [Android.Runtime.Register ("getFrontRight", "()Ljava/lang/Float;", "GetGetFrontRightHandler")]
                get {
                    const string __id = "getFrontRight.()Ljava/lang/Float;";
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Takes ownership of the returned local reference. Java null still yields null
                    // despite the null-forgiving operator.
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
                [Android.Runtime.Register ("setFrontRight", "(Ljava/lang/Float;)V", "GetSetFrontRight_Ljava_lang_Float_Handler")]
                set {
                    const string __id = "setFrontRight.(Ljava/lang/Float;)V";
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        // Null maps to a Java null argument for setFrontRight.
                        __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                    } finally {
                        global::System.GC.KeepAlive (value);
                    }
                }
            }

            /// <summary>
            /// Cached delegate for the getRearLeft callback.
            /// </summary>
            static Delegate? cb_getRearLeft;
#pragma warning disable 0169
            static Delegate GetGetRearLeftHandler()
            {
                if (cb_getRearLeft == null)
                    cb_getRearLeft = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetRearLeft);
                return cb_getRearLeft;
            }

            /// <summary>
            /// Entry point Java uses to read an overridden RearLeft from the managed subclass.
            /// </summary>
            static IntPtr n_GetRearLeft(IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Tallatra.Kaas.Library.External.VehicleDataResponse.TirePressure __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.VehicleDataResponse.TirePressure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.ToLocalJniHandle (__this.RearLeft);
            }
#pragma warning restore 0169

            static Delegate? cb_setRearLeft_Ljava_lang_Float_;
#pragma warning disable 0169
            static Delegate GetSetRearLeft_Ljava_lang_Float_Handler()
            {
                if (cb_setRearLeft_Ljava_lang_Float_ == null)
                    cb_setRearLeft_Ljava_lang_Float_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_SetRearLeft_Ljava_lang_Float_);
                return cb_setRearLeft_Ljava_lang_Float_;
            }

            static void n_SetRearLeft_Ljava_lang_Float_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Tallatra.Kaas.Library.External.VehicleDataResponse.TirePressure __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.VehicleDataResponse.TirePressure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Wraps the borrowed Float reference and assigns it through the possibly
                // overridden RearLeft setter.
                __this.RearLeft = global::Java.Lang.Object.GetObject<Java.Lang.Float> (native_p0, JniHandleOwnership.DoNotTransfer);
            }
#pragma warning restore 0169

            /// <summary>
            /// Rear-left value as a boxed Java float, backed by getRearLeft and setRearLeft.
            /// </summary>
            public virtual unsafe global::Java.Lang.Float RearLeft {
                [Android.Runtime.Register ("getRearLeft", "()Ljava/lang/Float;", "GetGetRearLeftHandler")]
                get {
                    const string __id = "getRearLeft.()Ljava/lang/Float;";
                    // Looks up and invokes getRearLeft through the cached method ID for this key.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
                [Android.Runtime.Register ("setRearLeft", "(Ljava/lang/Float;)V", "GetSetRearLeft_Ljava_lang_Float_Handler")]
                set {
                    const string __id = "setRearLeft.(Ljava/lang/Float;)V";
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                        // Invokes setRearLeft. The finally block below keeps value alive across
                        // the call.
                        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                    } finally {
                        global::System.GC.KeepAlive (value);
                    }
                }
            }

            /// <summary>
            /// Cached delegate for the getRearRight callback.
            /// </summary>
            static Delegate? cb_getRearRight;
#pragma warning disable 0169
            static Delegate GetGetRearRightHandler()
            {
                if (cb_getRearRight == null)
                    cb_getRearRight = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetRearRight);
                return cb_getRearRight;
            }

            /// <summary>
            /// Returns an overridden RearRight to Java as a fresh local reference.
            /// </summary>
            static IntPtr n_GetRearRight(IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Tallatra.Kaas.Library.External.VehicleDataResponse.TirePressure __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.VehicleDataResponse.TirePressure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.ToLocalJniHandle (__this.RearRight);
            }
#pragma warning restore 0169

            static Delegate? cb_setRearRight_Ljava_lang_Float_;
#pragma warning disable 0169
            static Delegate GetSetRearRight_Ljava_lang_Float_Handler()
            {
                if (cb_setRearRight_Ljava_lang_Float_ == null)
                    cb_setRearRight_Ljava_lang_Float_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_SetRearRight_Ljava_lang_Float_);
                return cb_setRearRight_Ljava_lang_Float_;
            }

            /// <summary>
            /// Java-to-managed setter for RearRight, which borrows both references.
            /// </summary>
            static void n_SetRearRight_Ljava_lang_Float_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Tallatra.Kaas.Library.External.VehicleDataResponse.TirePressure __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.VehicleDataResponse.TirePressure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                __this.RearRight = global::Java.Lang.Object.GetObject<Java.Lang.Float> (native_p0, JniHandleOwnership.DoNotTransfer);
            }
#pragma warning restore 0169

            /// <summary>
            /// Rear-right value backed by getRearRight and setRearRight. It follows the same rules
            /// as the other three tires.
            /// </summary>
            public virtual unsafe global::Java.Lang.Float RearRight {
                [Android.Runtime.Register ("getRearRight", "()Ljava/lang/Float;", "GetGetRearRightHandler")]
                get {
                    const string __id = "getRearRight.()Ljava/lang/Float;";
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
                [Android.Runtime.Register ("setRearRight", "(Ljava/lang/Float;)V", "GetSetRearRight_Ljava_lang_Float_Handler")]
                set {
                    const string __id = "setRearRight.(Ljava/lang/Float;)V";
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                        // One argument, null mapped to Java null, with the same virtual or
                        // non-virtual choice as the getters.
                        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                    } finally {
                        global::System.GC.KeepAlive (value);
                    }
                }
            }

            /// <summary>
            /// This static table is initialized before it is first accessed, so its position after
            /// the members that read it does not matter.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/tallatra/kaas/library/external/VehicleDataResponse$TirePressure", typeof(TirePressure));
        }

        /// <summary>
        /// Wraps the Java TransmissionPosition item. Besides its inherited integer-item members, it
        /// exposes State as a TransmissionState enum constant.
        /// </summary>
        [Android.Runtime.Register("com/tallatra/kaas/library/external/VehicleDataResponse$TransmissionPosition", DoNotGenerateAcw = true)]
        public class TransmissionPosition : VehicleDataResponse.IntegerItem
        {
            /// <summary>
            /// The JNI class handle of TransmissionPosition, hiding the one on IntegerItem.
            /// </summary>
            internal new static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public override JniPeerMembers JniPeerMembers => _members;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType => _members.ManagedPeerType;

            /// <summary>
            /// Lets the runtime wrap a TransmissionPosition that Java returns.
            /// </summary>
            protected TransmissionPosition(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            static readonly JniPeerMembers _members = new XAPeerMembers("com/tallatra/kaas/library/external/VehicleDataResponse$TransmissionPosition", typeof(TransmissionPosition));

            [Android.Runtime.Register(".ctor", "(Lcom/tallatra/kaas/library/external/VehicleDataResponse$BaseItem;)V", "")]
            public unsafe TransmissionPosition(global::Com.Tallatra.Kaas.Library.External.VehicleDataResponse.BaseItem p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/tallatra/kaas/library/external/VehicleDataResponse$BaseItem;)V", GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Lcom/tallatra/kaas/library/external/VehicleDataResponse$BaseItem;)V", this, __args);
                } finally {
                    global::System.GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Cached delegate for the getState callback. There is no setter counterpart.
            /// </summary>
            static Delegate? cb_getState;
#pragma warning disable 0169
            /// <summary>
            /// Connector named by State's Register attribute. It is used only when native methods
            /// are registered.
            /// </summary>
            static Delegate GetGetStateHandler()
            {
                if (cb_getState == null)
                    cb_getState = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetState);
                return cb_getState;
            }

            /// <summary>
            /// Lets Java read State from a managed subclass that overrides it, returning the enum
            /// wrapper's handle.
            /// </summary>
            static IntPtr n_GetState(IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Tallatra.Kaas.Library.External.VehicleDataResponse.TransmissionPosition __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.VehicleDataResponse.TransmissionPosition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // A null State becomes IntPtr.Zero. Otherwise Java gets a new local reference to
                // the enum constant.
                return JNIEnv.ToLocalJniHandle (__this.State);
            }
#pragma warning restore 0169

            /// <summary>
            /// Read-only, because only getState is bound. A managed override is visible to Java
            /// through n_GetState.
            /// </summary>
            public virtual unsafe global::Com.Tallatra.Kaas.Library.External.VehicleDataResponse.TransmissionState State {
                [Android.Runtime.Register ("getState", "()Lcom/tallatra/kaas/library/external/VehicleDataResponse$TransmissionState;", "GetGetStateHandler")]
                get {
                    // The key carries the full nested-class return signature, which must match the
                    // Java method.
                    const string __id = "getState.()Lcom/tallatra/kaas/library/external/VehicleDataResponse$TransmissionState;";
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Yields the managed wrapper for the Java enum constant Java returned. A null
                    // return still becomes null, and the null-forgiving operator only affects
                    // compile-time checks.
                    return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.VehicleDataResponse.TransmissionState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
            }

        }

        [Android.Runtime.Register("com/tallatra/kaas/library/external/VehicleDataResponse$TransmissionState", DoNotGenerateAcw = true)]
        public sealed partial class TransmissionState : global::Java.Lang.Enum
        {

            /// <summary>
            /// Register maps this property to the Java static field DRIVE.
            /// </summary>
            [Android.Runtime.Register ("DRIVE")]
            public static global::Com.Tallatra.Kaas.Library.External.VehicleDataResponse.TransmissionState? Drive {
                // Reads the static field over JNI on every access, with no managed-side caching.
                get {
                    // The key takes the form "FIELD.type-signature". The returned local reference
                    // is transferred, and GetObject may hand back an existing peer for the same
                    // Java object.
                    return global::Java.Lang.Object.GetObject<Com.Tallatra.Kaas.Library.External.VehicleDataResponse.TransmissionState> (_members.StaticFields.GetObjectValue ("DRIVE.Lcom/tallatra/kaas/library/external/VehicleDataResponse$TransmissionState;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Bound to the Java static field LOW_GEAR, read the same way as Drive.
            /// </summary>
            [Android.Runtime.Register ("LOW_GEAR")]
            public static global::Com.Tallatra.Kaas.Library.External.VehicleDataResponse.TransmissionState? LowGear {
                get {
                    return global::Java.Lang.Object.GetObject<Com.Tallatra.Kaas.Library.External.VehicleDataResponse.TransmissionState> (_members.StaticFields.GetObjectValue ("LOW_GEAR.Lcom/tallatra/kaas/library/external/VehicleDataResponse$TransmissionState;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Bound to the Java static field NEUTRAL. Each access is a fresh JNI field read.
            /// </summary>
            [Android.Runtime.Register ("NEUTRAL")]
            public static global::Com.Tallatra.Kaas.Library.External.VehicleDataResponse.TransmissionState? Neutral {
                get {
                    return global::Java.Lang.Object.GetObject<Com.Tallatra.Kaas.Library.External.VehicleDataResponse.TransmissionState> (_members.StaticFields.GetObjectValue ("NEUTRAL.Lcom/tallatra/kaas/library/external/VehicleDataResponse$TransmissionState;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Bound to the Java static field PARKED.
            /// </summary>
            [Android.Runtime.Register ("PARKED")]
            public static global::Com.Tallatra.Kaas.Library.External.VehicleDataResponse.TransmissionState? Parked {
                get {
                    // Ownership of the field's local reference passes to the returned wrapper.
                    return global::Java.Lang.Object.GetObject<Com.Tallatra.Kaas.Library.External.VehicleDataResponse.TransmissionState> (_members.StaticFields.GetObjectValue ("PARKED.Lcom/tallatra/kaas/library/external/VehicleDataResponse$TransmissionState;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
        }
    }
}
