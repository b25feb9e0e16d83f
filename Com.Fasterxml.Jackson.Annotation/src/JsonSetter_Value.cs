/*
 * Exposes a Java class from the Jackson annotations library to .NET as a managed wrapper, where
 * each member forwards to the matching Java method and wraps what comes back. Calls from managed
 * code go one way: arguments are packed into JNI argument values, the Java method is found by a
 * "name.signature" key through the shared static _members descriptor, and the returned local
 * reference becomes a managed object. Calls from Java go the other way: each Register attribute
 * names a Get*Handler that builds, once, a delegate to an n_* method, which finds the managed
 * instance and calls its virtual member so a managed override is reached. Every member relies on
 * _members, and reference arguments are kept alive until their JNI call has returned.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fasterxml.Jackson.Annotation
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonSetter.Value']"
    [global::Android.Runtime.Register("com/fasterxml/jackson/annotation/JsonSetter$Value", DoNotGenerateAcw = true)]
    public class JsonSetterValue : global::Java.Lang.Object, global::Com.Fasterxml.Jackson.Annotation.IJacksonAnnotationValue, global::Java.IO.ISerializable
    {

        /// <summary>
        /// Returns the raw JNI class handle held by the peer type in _members; the new modifier
        /// hides the base class member of the same name, so this type reports its own Java class
        /// rather than an inherited one.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the shared descriptor to the base class, so that base class machinery looks up
        /// method and field IDs against this Java class rather than a more general one; it is
        /// hidden from debugger views and editor completion.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Supplies the Java class handle that the base class compares against when deciding how to
        /// dispatch a call; it reads the same peer-type reference as class_ref.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Supplies the managed type that pairs with ThresholdClass, taken from the type registered
        /// in _members, so base class dispatch can tell this exact type apart from a managed
        /// subclass.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps a Java object that already exists rather than creating one; transfer tells the
        /// base class whether the wrapper takes ownership of javaReference or must leave it to the
        /// caller.
        /// </summary>
        protected JsonSetterValue (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }


        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonSetter.Value']/constructor[@name='JsonSetter.Value' and count(parameter)=2 and parameter[1][@type='com.fasterxml.jackson.annotation.Nulls'] and parameter[2][@type='com.fasterxml.jackson.annotation.Nulls']]"
        [global::Android.Runtime.Register (".ctor", "(Lcom/fasterxml/jackson/annotation/Nulls;Lcom/fasterxml/jackson/annotation/Nulls;)V", "")]
        protected unsafe JsonSetterValue (global::Com.Fasterxml.Jackson.Annotation.Nulls? nulls, global::Com.Fasterxml.Jackson.Annotation.Nulls? contentNulls) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means this instance is already tied to a Java object, for example
            // when the Java side created it and the runtime activated the managed wrapper, so
            // creating a second Java object is skipped.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // The two argument slots live on the stack and hold raw handles only, which is why the
            // argument wrappers must stay alive until the finally block runs.
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
                // A null managed argument is sent as a zero handle, which JNI treats as a Java
                // null; otherwise the wrapper's Handle is passed without any copy of the Java
                // object.
                __args [0] = new Java.Interop.JniArgumentValue ((nulls == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) nulls).Handle);
                __args [1] = new Java.Interop.JniArgumentValue ((contentNulls == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) contentNulls).Handle);
                // StartCreateInstance takes the constructor signature and the runtime type of
                // this, so a managed subclass is taken into account when the Java object is
                // allocated.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/fasterxml/jackson/annotation/Nulls;Lcom/fasterxml/jackson/annotation/Nulls;)V", this.GetType (), __args);
                // The wrapper takes over the returned local reference before the Java constructor
                // runs, so any call back into managed code during construction can map the new
                // Java object to this instance.
                SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor on the object set up by StartCreateInstance, using the
                // same signature and argument slots; it must follow SetHandle, not precede it.
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/fasterxml/jackson/annotation/Nulls;Lcom/fasterxml/jackson/annotation/Nulls;)V", this, __args);
            } finally {
                // Keeping both argument wrappers reachable until here stops the garbage collector
                // from finalizing them and releasing their handles while JNI still reads those
                // handles from __args.
                global::System.GC.KeepAlive (nulls);
                global::System.GC.KeepAlive (contentNulls);
            }
        }


        /// <summary>
        /// Cached delegate for the Java-to-managed path of getContentNulls; it stays null until
        /// GetGetContentNullsHandler is first called.
        /// </summary>
        static Delegate? cb_getContentNulls;

        /// <summary>
        /// Named by the Register attribute on ContentNulls, so the runtime calls this when binding
        /// the Java method to managed code; it creates the delegate to n_GetContentNulls on first
        /// use and returns the cached one after that.
        /// </summary>
        static Delegate GetGetContentNullsHandler ()
        {
            if (cb_getContentNulls == null) {
                cb_getContentNulls = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetContentNulls);
            }
            return cb_getContentNulls;
        }

        /// <summary>
        /// Entry point when Java calls getContentNulls on an object backed by a managed instance;
        /// it receives the JNI environment and the Java this handle, and must return a JNI
        /// reference.
        /// </summary>
        static IntPtr n_GetContentNulls (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the reference to native__this belongs to the Java
            // caller, so the managed lookup must not take ownership of it or release it.
            global::Com.Fasterxml.Jackson.Annotation.JsonSetterValue __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonSetterValue> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // Reads the virtual property, so a managed override answers the Java call, then turns
            // the managed result into a fresh local JNI reference for Java to receive.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ContentNulls);
        }

        /// <summary>
        /// Reads the content-nulls setting from the Java object; virtual so a subclass can override
        /// it, and Java calls of getContentNulls reach such an override through n_GetContentNulls.
        /// </summary>
        public virtual unsafe global::Com.Fasterxml.Jackson.Annotation.Nulls? ContentNulls {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonSetter.Value']/method[@name='getContentNulls' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getContentNulls", "()Lcom/fasterxml/jackson/annotation/Nulls;", "GetGetContentNullsHandler")]
            get {
                // The key joins the Java method name with its JNI signature; _members uses it to
                // find the method ID, so the text must match the Java method exactly or the lookup
                // fails at run time.
                const string __id = "getContentNulls.()Lcom/fasterxml/jackson/annotation/Nulls;";
                try {
                    // Invoked virtually on this with no argument array, since getContentNulls
                    // takes no parameters; the Java override, if any, is what runs.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // TransferLocalRef hands the returned local reference to the wrapper, which
                    // then owns it; the result type is nullable because the Java getter may return
                    // null.
                    return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.Nulls> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed path of getValueNulls, created on first request
        /// by GetGetValueNullsHandler.
        /// </summary>
        static Delegate? cb_getValueNulls;

        /// <summary>
        /// Same lazy pattern as GetGetContentNullsHandler: builds the delegate to n_GetValueNulls
        /// once and returns the cached instance on later calls.
        /// </summary>
        static Delegate GetGetValueNullsHandler ()
        {
            if (cb_getValueNulls == null) {
                cb_getValueNulls = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetValueNulls);
            }
            return cb_getValueNulls;
        }

        /// <summary>
        /// Java-to-managed entry for getValueNulls; it looks up the managed instance without taking
        /// ownership of native__this and returns the virtual property's value as a new local
        /// reference.
        /// </summary>
        static IntPtr n_GetValueNulls (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Fasterxml.Jackson.Annotation.JsonSetterValue __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonSetterValue> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ValueNulls);
        }

        /// <summary>
        /// Reads the value-nulls setting from the Java object by calling getValueNulls virtually;
        /// it mirrors ContentNulls in every step, differing only in the method key.
        /// </summary>
        public virtual unsafe global::Com.Fasterxml.Jackson.Annotation.Nulls? ValueNulls {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonSetter.Value']/method[@name='getValueNulls' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getValueNulls", "()Lcom/fasterxml/jackson/annotation/Nulls;", "GetGetValueNullsHandler")]
            get {
                // Method key for getValueNulls with its JNI signature; it must stay in step with
                // the signature in the Register attribute above.
                const string __id = "getValueNulls.()Lcom/fasterxml/jackson/annotation/Nulls;";
                try {
                    // No argument array is needed, so null is passed, the same as for
                    // ContentNulls.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.Nulls> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonSetter.Value']/method[@name='construct' and count(parameter)=2 and parameter[1][@type='com.fasterxml.jackson.annotation.Nulls'] and parameter[2][@type='com.fasterxml.jackson.annotation.Nulls']]"
        [global::Android.Runtime.Register ("construct", "(Lcom/fasterxml/jackson/annotation/Nulls;Lcom/fasterxml/jackson/annotation/Nulls;)Lcom/fasterxml/jackson/annotation/JsonSetter$Value;", "")]
        public static unsafe global::Com.Fasterxml.Jackson.Annotation.JsonSetterValue? Construct (global::Com.Fasterxml.Jackson.Annotation.Nulls? nulls, global::Com.Fasterxml.Jackson.Annotation.Nulls? contentNulls)
        {
            // Key for the static construct method taking two Nulls arguments; the order in the
            // signature is value nulls first, then content nulls, matching the order of the
            // parameters here.
            const string __id = "construct.(Lcom/fasterxml/jackson/annotation/Nulls;Lcom/fasterxml/jackson/annotation/Nulls;)Lcom/fasterxml/jackson/annotation/JsonSetter$Value;";
            try {
                // Two stack slots, one for each Nulls argument, in the order the Java signature
                // declares them.
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
                // Either argument may be null, and is then passed to Java as a null reference
                // rather than rejected here.
                __args [0] = new Java.Interop.JniArgumentValue ((nulls == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) nulls).Handle);
                __args [1] = new Java.Interop.JniArgumentValue ((contentNulls == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) contentNulls).Handle);
                // Calls the static Java method through StaticMethods, so no instance handle is
                // involved; the class is the one _members was built for.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // The new Java object comes back as a local reference that the returned wrapper
                // takes over; GetObject gives a managed wrapper of this type for it.
                return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonSetterValue> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                // Both Nulls wrappers stay reachable until the static call has returned, for the
                // same reason as in the constructor.
                global::System.GC.KeepAlive (nulls);
                global::System.GC.KeepAlive (contentNulls);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonSetter.Value']/method[@name='empty' and count(parameter)=0]"
        [global::Android.Runtime.Register ("empty", "()Lcom/fasterxml/jackson/annotation/JsonSetter$Value;", "")]
        public static unsafe global::Com.Fasterxml.Jackson.Annotation.JsonSetterValue? Empty ()
        {
            // Key for the parameterless static empty method, which returns an instance of this
            // class.
            const string __id = "empty.()Lcom/fasterxml/jackson/annotation/JsonSetter$Value;";
            try {
                // No parameters, so the argument pointer is null; the result is wrapped exactly as
                // in Construct.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonSetterValue> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonSetter.Value']/method[@name='forContentNulls' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.annotation.Nulls']]"
        [global::Android.Runtime.Register ("forContentNulls", "(Lcom/fasterxml/jackson/annotation/Nulls;)Lcom/fasterxml/jackson/annotation/JsonSetter$Value;", "")]
        public static unsafe global::Com.Fasterxml.Jackson.Annotation.JsonSetterValue? ForContentNulls (global::Com.Fasterxml.Jackson.Annotation.Nulls? nulls)
        {
            // Key for the static forContentNulls factory, which takes one Nulls argument and
            // returns an instance of this class.
            const string __id = "forContentNulls.(Lcom/fasterxml/jackson/annotation/Nulls;)Lcom/fasterxml/jackson/annotation/JsonSetter$Value;";
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                // A null argument reaches Java as a null reference; one slot is enough since the
                // Java method has one parameter.
                __args [0] = new Java.Interop.JniArgumentValue ((nulls == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) nulls).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonSetterValue> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (nulls);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonSetter.Value']/method[@name='forValueNulls' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.annotation.Nulls']]"
        [global::Android.Runtime.Register ("forValueNulls", "(Lcom/fasterxml/jackson/annotation/Nulls;)Lcom/fasterxml/jackson/annotation/JsonSetter$Value;", "")]
        public static unsafe global::Com.Fasterxml.Jackson.Annotation.JsonSetterValue? ForValueNulls (global::Com.Fasterxml.Jackson.Annotation.Nulls? nulls)
        {
            // Key for the one-argument forValueNulls; the two-argument overload below shares the
            // Java name and is told apart only by the signature in its key.
            const string __id = "forValueNulls.(Lcom/fasterxml/jackson/annotation/Nulls;)Lcom/fasterxml/jackson/annotation/JsonSetter$Value;";
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue ((nulls == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) nulls).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonSetterValue> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (nulls);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonSetter.Value']/method[@name='forValueNulls' and count(parameter)=2 and parameter[1][@type='com.fasterxml.jackson.annotation.Nulls'] and parameter[2][@type='com.fasterxml.jackson.annotation.Nulls']]"
        [global::Android.Runtime.Register ("forValueNulls", "(Lcom/fasterxml/jackson/annotation/Nulls;Lcom/fasterxml/jackson/annotation/Nulls;)Lcom/fasterxml/jackson/annotation/JsonSetter$Value;", "")]
        public static unsafe global::Com.Fasterxml.Jackson.Annotation.JsonSetterValue? ForValueNulls (global::Com.Fasterxml.Jackson.Annotation.Nulls? nulls, global::Com.Fasterxml.Jackson.Annotation.Nulls? contentNulls)
        {
            // Key for the two-argument forValueNulls overload; changing either overload's
            // signature text would make it bind to the other Java method or to none.
            const string __id = "forValueNulls.(Lcom/fasterxml/jackson/annotation/Nulls;Lcom/fasterxml/jackson/annotation/Nulls;)Lcom/fasterxml/jackson/annotation/JsonSetter$Value;";
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
                // The first slot carries the value-nulls argument and the second the content-nulls
                // argument, in the order the Java signature lists them.
                __args [0] = new Java.Interop.JniArgumentValue ((nulls == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) nulls).Handle);
                __args [1] = new Java.Interop.JniArgumentValue ((contentNulls == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) contentNulls).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonSetterValue> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (nulls);
                global::System.GC.KeepAlive (contentNulls);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonSetter.Value']/method[@name='from' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.annotation.JsonSetter']]"
        [global::Android.Runtime.Register ("from", "(Lcom/fasterxml/jackson/annotation/JsonSetter;)Lcom/fasterxml/jackson/annotation/JsonSetter$Value;", "")]
        public static unsafe global::Com.Fasterxml.Jackson.Annotation.JsonSetterValue? From (global::Com.Fasterxml.Jackson.Annotation.IJsonSetter? src)
        {
            // Key for the static from method, which reads its settings from a JsonSetter
            // annotation instance given as src.
            const string __id = "from.(Lcom/fasterxml/jackson/annotation/JsonSetter;)Lcom/fasterxml/jackson/annotation/JsonSetter$Value;";
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                // src is an interface, so it is cast to Java.Lang.Object to get its handle; an
                // implementation that does not derive from Java.Lang.Object makes this cast throw
                // InvalidCastException before any JNI call.
                __args [0] = new Java.Interop.JniArgumentValue ((src == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonSetterValue> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (src);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonSetter.Value']/method[@name='merge' and count(parameter)=2 and parameter[1][@type='com.fasterxml.jackson.annotation.JsonSetter.Value'] and parameter[2][@type='com.fasterxml.jackson.annotation.JsonSetter.Value']]"
        [global::Android.Runtime.Register ("merge", "(Lcom/fasterxml/jackson/annotation/JsonSetter$Value;Lcom/fasterxml/jackson/annotation/JsonSetter$Value;)Lcom/fasterxml/jackson/annotation/JsonSetter$Value;", "")]
        public static unsafe global::Com.Fasterxml.Jackson.Annotation.JsonSetterValue? Merge (global::Com.Fasterxml.Jackson.Annotation.JsonSetterValue? @base, global::Com.Fasterxml.Jackson.Annotation.JsonSetterValue? overrides)
        {
            // Key for the static merge method; base is written as @base here only because base is
            // a C# keyword.
            const string __id = "merge.(Lcom/fasterxml/jackson/annotation/JsonSetter$Value;Lcom/fasterxml/jackson/annotation/JsonSetter$Value;)Lcom/fasterxml/jackson/annotation/JsonSetter$Value;";
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
                // Argument order follows the Java signature: the base value goes in the first slot
                // and the overrides in the second, and swapping them changes which value Java
                // treats as the base.
                __args [0] = new Java.Interop.JniArgumentValue ((@base == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) @base).Handle);
                __args [1] = new Java.Interop.JniArgumentValue ((overrides == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) overrides).Handle);
                // Static call through StaticMethods; either argument may be null and is passed as
                // a Java null.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonSetterValue> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (@base);
                global::System.GC.KeepAlive (overrides);
            }
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed path of nonDefaultContentNulls, null until first
        /// requested.
        /// </summary>
        static Delegate? cb_nonDefaultContentNulls;

        /// <summary>
        /// Named by the Register attribute on NonDefaultContentNulls; it builds the delegate to
        /// n_NonDefaultContentNulls once and reuses it.
        /// </summary>
        static Delegate GetNonDefaultContentNullsHandler ()
        {
            if (cb_nonDefaultContentNulls == null) {
                cb_nonDefaultContentNulls = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_NonDefaultContentNulls);
            }
            return cb_nonDefaultContentNulls;
        }

        /// <summary>
        /// Java-to-managed entry: it finds the managed instance without owning native__this and
        /// calls the virtual method so a managed override answers Java.
        /// </summary>
        static IntPtr n_NonDefaultContentNulls (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Fasterxml.Jackson.Annotation.JsonSetterValue __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonSetterValue> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.NonDefaultContentNulls ());
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonSetter.Value']/method[@name='nonDefaultContentNulls' and count(parameter)=0]"
        [global::Android.Runtime.Register ("nonDefaultContentNulls", "()Lcom/fasterxml/jackson/annotation/Nulls;", "GetNonDefaultContentNullsHandler")]
        public virtual unsafe global::Com.Fasterxml.Jackson.Annotation.Nulls? NonDefaultContentNulls ()
        {
            // Key for the parameterless nonDefaultContentNulls method, which returns a Nulls
            // value.
            const string __id = "nonDefaultContentNulls.()Lcom/fasterxml/jackson/annotation/Nulls;";
            try {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.Nulls> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed path of nonDefaultValueNulls.
        /// </summary>
        static Delegate? cb_nonDefaultValueNulls;

        static Delegate GetNonDefaultValueNullsHandler ()
        {
            if (cb_nonDefaultValueNulls == null) {
                cb_nonDefaultValueNulls = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_NonDefaultValueNulls);
            }
            return cb_nonDefaultValueNulls;
        }

        /// <summary>
        /// Java-to-managed entry for nonDefaultValueNulls, shaped the same way as
        /// n_NonDefaultContentNulls.
        /// </summary>
        static IntPtr n_NonDefaultValueNulls (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Fasterxml.Jackson.Annotation.JsonSetterValue __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonSetterValue> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.NonDefaultValueNulls ());
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonSetter.Value']/method[@name='nonDefaultValueNulls' and count(parameter)=0]"
        [global::Android.Runtime.Register ("nonDefaultValueNulls", "()Lcom/fasterxml/jackson/annotation/Nulls;", "GetNonDefaultValueNullsHandler")]
        public virtual unsafe global::Com.Fasterxml.Jackson.Annotation.Nulls? NonDefaultValueNulls ()
        {
            // Key for nonDefaultValueNulls; the call and wrapping below match
            // NonDefaultContentNulls step for step.
            const string __id = "nonDefaultValueNulls.()Lcom/fasterxml/jackson/annotation/Nulls;";
            try {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.Nulls> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed path of readResolve; Java serialization calls
        /// readResolve on a deserialized object, and this class implements ISerializable.
        /// </summary>
        static Delegate? cb_readResolve;

        static Delegate GetReadResolveHandler ()
        {
            if (cb_readResolve == null) {
                cb_readResolve = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_ReadResolve);
            }
            return cb_readResolve;
        }

        /// <summary>
        /// Entry point when Java calls readResolve; it lets a managed override of ReadResolve
        /// supply the object Java uses in place of the deserialized one.
        /// </summary>
        static IntPtr n_ReadResolve (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Fasterxml.Jackson.Annotation.JsonSetterValue __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonSetterValue> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ReadResolve ());
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonSetter.Value']/method[@name='readResolve' and count(parameter)=0]"
        [global::Android.Runtime.Register ("readResolve", "()Ljava/lang/Object;", "GetReadResolveHandler")]
        protected virtual unsafe global::Java.Lang.Object ReadResolve ()
        {
            // Key for readResolve, whose JNI signature returns a plain java.lang.Object, so the
            // result is wrapped as Java.Lang.Object rather than as this class.
            const string __id = "readResolve.()Ljava/lang/Object;";
            try {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // The result is declared non-nullable and wrapped with TransferLocalRef, so the
                // wrapper takes over the returned local reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
            } finally {
            }
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed path of valueFor.
        /// </summary>
        static Delegate? cb_valueFor;

        static Delegate GetValueForHandler ()
        {
            if (cb_valueFor == null) {
                cb_valueFor = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_ValueFor);
            }
            return cb_valueFor;
        }

        /// <summary>
        /// Java-to-managed entry for valueFor; the returned Class wrapper is turned into a new
        /// local reference for the Java caller.
        /// </summary>
        static IntPtr n_ValueFor (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Fasterxml.Jackson.Annotation.JsonSetterValue __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonSetterValue> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ValueFor ());
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonSetter.Value']/method[@name='valueFor' and count(parameter)=0]"
        [global::Android.Runtime.Register ("valueFor", "()Ljava/lang/Class;", "GetValueForHandler")]
        public virtual unsafe global::Java.Lang.Class? ValueFor ()
        {
            // Key for valueFor, which returns a java.lang.Class and is therefore wrapped as
            // Java.Lang.Class.
            const string __id = "valueFor.()Ljava/lang/Class;";
            try {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // The returned class reference is taken over by its wrapper; the nullable return
                // type allows a Java null.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Cached delegate for the one-argument withContentNulls callback; the field name carries
        /// the parameter signature so it cannot clash with caches of other overloads.
        /// </summary>
        static Delegate? cb_withContentNulls_Lcom_fasterxml_jackson_annotation_Nulls_;

        /// <summary>
        /// Named by the Register attribute on WithContentNulls; it creates the delegate on first
        /// call and returns the cached one afterwards.
        /// </summary>
        static Delegate GetWithContentNulls_Lcom_fasterxml_jackson_annotation_Nulls_Handler ()
        {
            if (cb_withContentNulls_Lcom_fasterxml_jackson_annotation_Nulls_ == null) {
                cb_withContentNulls_Lcom_fasterxml_jackson_annotation_Nulls_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L)n_WithContentNulls_Lcom_fasterxml_jackson_annotation_Nulls_);
            }
            return cb_withContentNulls_Lcom_fasterxml_jackson_annotation_Nulls_;
        }

        /// <summary>
        /// Java-to-managed entry taking one extra reference argument besides the environment and
        /// the Java this handle.
        /// </summary>
        static IntPtr n_WithContentNulls_Lcom_fasterxml_jackson_annotation_Nulls_ (IntPtr jnienv, IntPtr native__this, IntPtr native_nulls)
        {
            global::Com.Fasterxml.Jackson.Annotation.JsonSetterValue __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonSetterValue> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // The argument reference also belongs to the Java caller, so it is wrapped with
            // DoNotTransfer and may come out null.
            global::Com.Fasterxml.Jackson.Annotation.Nulls? nulls = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.Nulls> (native_nulls, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Calls the virtual method so a managed override decides the result, then returns that
            // result as a new local JNI reference.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.WithContentNulls (nulls));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonSetter.Value']/method[@name='withContentNulls' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.annotation.Nulls']]"
        [global::Android.Runtime.Register ("withContentNulls", "(Lcom/fasterxml/jackson/annotation/Nulls;)Lcom/fasterxml/jackson/annotation/JsonSetter$Value;", "GetWithContentNulls_Lcom_fasterxml_jackson_annotation_Nulls_Handler")]
        public virtual unsafe global::Com.Fasterxml.Jackson.Annotation.JsonSetterValue? WithContentNulls (global::Com.Fasterxml.Jackson.Annotation.Nulls? nulls)
        {
            // Key for withContentNulls, an instance method that takes one Nulls and returns an
            // instance of this class.
            const string __id = "withContentNulls.(Lcom/fasterxml/jackson/annotation/Nulls;)Lcom/fasterxml/jackson/annotation/JsonSetter$Value;";
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue ((nulls == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) nulls).Handle);
                // Unlike the static factories, this invokes virtually on this, so the Java object
                // behind this wrapper receives the call.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonSetterValue> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (nulls);
            }
        }

        /// <summary>
        /// Cached delegate for the withOverrides callback, keyed by its full parameter signature in
        /// the field name.
        /// </summary>
        static Delegate? cb_withOverrides_Lcom_fasterxml_jackson_annotation_JsonSetter_Value_;

        static Delegate GetWithOverrides_Lcom_fasterxml_jackson_annotation_JsonSetter_Value_Handler ()
        {
            if (cb_withOverrides_Lcom_fasterxml_jackson_annotation_JsonSetter_Value_ == null) {
                cb_withOverrides_Lcom_fasterxml_jackson_annotation_JsonSetter_Value_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L)n_WithOverrides_Lcom_fasterxml_jackson_annotation_JsonSetter_Value_);
            }
            return cb_withOverrides_Lcom_fasterxml_jackson_annotation_JsonSetter_Value_;
        }

        /// <summary>
        /// Java-to-managed entry for withOverrides; both the this handle and the overrides handle
        /// stay owned by the Java caller.
        /// </summary>
        static IntPtr n_WithOverrides_Lcom_fasterxml_jackson_annotation_JsonSetter_Value_ (IntPtr jnienv, IntPtr native__this, IntPtr native_overrides)
        {
            global::Com.Fasterxml.Jackson.Annotation.JsonSetterValue __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonSetterValue> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // The overrides argument is wrapped as this class without taking ownership and may be
            // null.
            global::Com.Fasterxml.Jackson.Annotation.JsonSetterValue? overrides = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonSetterValue> (native_overrides, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.WithOverrides (overrides));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonSetter.Value']/method[@name='withOverrides' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.annotation.JsonSetter.Value']]"
        [global::Android.Runtime.Register ("withOverrides", "(Lcom/fasterxml/jackson/annotation/JsonSetter$Value;)Lcom/fasterxml/jackson/annotation/JsonSetter$Value;", "GetWithOverrides_Lcom_fasterxml_jackson_annotation_JsonSetter_Value_Handler")]
        public virtual unsafe global::Com.Fasterxml.Jackson.Annotation.JsonSetterValue? WithOverrides (global::Com.Fasterxml.Jackson.Annotation.JsonSetterValue? overrides)
        {
            // Key for withOverrides, which takes another instance of this class and returns one.
            const string __id = "withOverrides.(Lcom/fasterxml/jackson/annotation/JsonSetter$Value;)Lcom/fasterxml/jackson/annotation/JsonSetter$Value;";
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue ((overrides == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) overrides).Handle);
                // Called on this with the overrides handle, or a null reference when overrides is
                // null.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonSetterValue> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (overrides);
            }
        }

        /// <summary>
        /// Cached delegate for the one-argument withValueNulls overload; the two-argument overload
        /// keeps its own field further down.
        /// </summary>
        static Delegate? cb_withValueNulls_Lcom_fasterxml_jackson_annotation_Nulls_;

        static Delegate GetWithValueNulls_Lcom_fasterxml_jackson_annotation_Nulls_Handler ()
        {
            if (cb_withValueNulls_Lcom_fasterxml_jackson_annotation_Nulls_ == null) {
                cb_withValueNulls_Lcom_fasterxml_jackson_annotation_Nulls_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L)n_WithValueNulls_Lcom_fasterxml_jackson_annotation_Nulls_);
            }
            return cb_withValueNulls_Lcom_fasterxml_jackson_annotation_Nulls_;
        }

        /// <summary>
        /// Java-to-managed entry for the one-argument withValueNulls, wrapping its argument without
        /// ownership before calling the virtual method.
        /// </summary>
        static IntPtr n_WithValueNulls_Lcom_fasterxml_jackson_annotation_Nulls_ (IntPtr jnienv, IntPtr native__this, IntPtr native_nulls)
        {
            global::Com.Fasterxml.Jackson.Annotation.JsonSetterValue __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonSetterValue> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Fasterxml.Jackson.Annotation.Nulls? nulls = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.Nulls> (native_nulls, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.WithValueNulls (nulls));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonSetter.Value']/method[@name='withValueNulls' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.annotation.Nulls']]"
        [global::Android.Runtime.Register ("withValueNulls", "(Lcom/fasterxml/jackson/annotation/Nulls;)Lcom/fasterxml/jackson/annotation/JsonSetter$Value;", "GetWithValueNulls_Lcom_fasterxml_jackson_annotation_Nulls_Handler")]
        public virtual unsafe global::Com.Fasterxml.Jackson.Annotation.JsonSetterValue? WithValueNulls (global::Com.Fasterxml.Jackson.Annotation.Nulls? nulls)
        {
            // Key for the one-argument withValueNulls; the two-argument overload differs only in
            // the signature part of its key.
            const string __id = "withValueNulls.(Lcom/fasterxml/jackson/annotation/Nulls;)Lcom/fasterxml/jackson/annotation/JsonSetter$Value;";
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue ((nulls == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) nulls).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonSetterValue> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (nulls);
            }
        }

        /// <summary>
        /// Cached delegate for the two-argument withValueNulls overload; its longer name keeps it
        /// separate from the one-argument cache above.
        /// </summary>
        static Delegate? cb_withValueNulls_Lcom_fasterxml_jackson_annotation_Nulls_Lcom_fasterxml_jackson_annotation_Nulls_;

        static Delegate GetWithValueNulls_Lcom_fasterxml_jackson_annotation_Nulls_Lcom_fasterxml_jackson_annotation_Nulls_Handler ()
        {
            if (cb_withValueNulls_Lcom_fasterxml_jackson_annotation_Nulls_Lcom_fasterxml_jackson_annotation_Nulls_ == null) {
                cb_withValueNulls_Lcom_fasterxml_jackson_annotation_Nulls_Lcom_fasterxml_jackson_annotation_Nulls_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L)n_WithValueNulls_Lcom_fasterxml_jackson_annotation_Nulls_Lcom_fasterxml_jackson_annotation_Nulls_);
            }
            return cb_withValueNulls_Lcom_fasterxml_jackson_annotation_Nulls_Lcom_fasterxml_jackson_annotation_Nulls_;
        }

        /// <summary>
        /// Java-to-managed entry with two reference arguments, value nulls first and content nulls
        /// second, as in the Java signature.
        /// </summary>
        static IntPtr n_WithValueNulls_Lcom_fasterxml_jackson_annotation_Nulls_Lcom_fasterxml_jackson_annotation_Nulls_ (IntPtr jnienv, IntPtr native__this, IntPtr native_valueNulls, IntPtr native_contentNulls)
        {
            global::Com.Fasterxml.Jackson.Annotation.JsonSetterValue __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonSetterValue> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // Each argument is wrapped with DoNotTransfer because Java keeps ownership of the
            // references it passed in; either may be null.
            global::Com.Fasterxml.Jackson.Annotation.Nulls? valueNulls = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.Nulls> (native_valueNulls, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Com.Fasterxml.Jackson.Annotation.Nulls? contentNulls = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.Nulls> (native_contentNulls, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.WithValueNulls (valueNulls, contentNulls));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonSetter.Value']/method[@name='withValueNulls' and count(parameter)=2 and parameter[1][@type='com.fasterxml.jackson.annotation.Nulls'] and parameter[2][@type='com.fasterxml.jackson.annotation.Nulls']]"
        [global::Android.Runtime.Register ("withValueNulls", "(Lcom/fasterxml/jackson/annotation/Nulls;Lcom/fasterxml/jackson/annotation/Nulls;)Lcom/fasterxml/jackson/annotation/JsonSetter$Value;", "GetWithValueNulls_Lcom_fasterxml_jackson_annotation_Nulls_Lcom_fasterxml_jackson_annotation_Nulls_Handler")]
        public virtual unsafe global::Com.Fasterxml.Jackson.Annotation.JsonSetterValue? WithValueNulls (global::Com.Fasterxml.Jackson.Annotation.Nulls? valueNulls, global::Com.Fasterxml.Jackson.Annotation.Nulls? contentNulls)
        {
            // Key for the two-argument withValueNulls overload; the Register attribute above
            // carries the same signature and names the matching handler.
            const string __id = "withValueNulls.(Lcom/fasterxml/jackson/annotation/Nulls;Lcom/fasterxml/jackson/annotation/Nulls;)Lcom/fasterxml/jackson/annotation/JsonSetter$Value;";
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
                __args [0] = new Java.Interop.JniArgumentValue ((valueNulls == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) valueNulls).Handle);
                __args [1] = new Java.Interop.JniArgumentValue ((contentNulls == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) contentNulls).Handle);
                // Invoked virtually on this with both slots filled; a null argument goes to Java
                // as a null reference.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonSetterValue> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (valueNulls);
                global::System.GC.KeepAlive (contentNulls);
            }
        }

        /// <summary>
        /// The single descriptor every member relies on, tying the JNI class name to this managed
        /// type; as a static readonly initializer it is set before any static member runs, even
        /// members declared earlier in the file.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/annotation/JsonSetter$Value", typeof (JsonSetterValue));
    }
}
