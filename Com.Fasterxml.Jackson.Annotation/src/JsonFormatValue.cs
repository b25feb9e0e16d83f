/*
 * Wraps the Java class com/fasterxml/jackson/annotation/JsonFormat$Value so managed code can
 * build, read and derive format settings, with each member forwarding over JNI to the Java method
 * named in its Register attribute. Constructors and the static factories allocate or fetch Java
 * objects. Getters and the with/without methods invoke Java instance methods and wrap the returned
 * local reference in a managed peer. For each overridable Java method, a cached delegate and an n_
 * callback let Java calls on a managed subclass reach the C# override. All lookups go through the
 * shared static _members, keyed by "name.signature" strings, while calling methods keep argument
 * wrappers alive or free temporary string and array references in finally blocks.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;
using ObsoleteAttribute = System.ObsoleteAttribute;

namespace Com.Fasterxml.Jackson.Annotation
{
    /// <summary>
    /// Register ties this managed type to the Java class name used in every JNI lookup;
    /// DoNotGenerateAcw = true means no Java wrapper class is produced for this type, because the
    /// Java class already exists.
    /// </summary>
    [Register("com/fasterxml/jackson/annotation/JsonFormat$Value", DoNotGenerateAcw = true)]
    public class JsonFormatValue : Java.Lang.Object, IJacksonAnnotationValue, global::Java.IO.ISerializable
    {
        /// <summary>
        /// Raw JNI class handle for JsonFormat$Value, read from the shared member table; the new
        /// modifier hides the base class member of the same name, so code going through this type
        /// gets this class rather than java/lang/Object.
        /// </summary>
        internal static new nint class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the base Java.Lang.Object this class's member table, so base methods resolve
        /// method IDs against JsonFormat$Value instead of its superclass.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// With ThresholdType, marks the boundary of this bound type; the base runtime compares it
        /// with an instance's actual class to tell this type apart from managed subclasses when
        /// choosing how to dispatch.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// The managed counterpart of ThresholdClass, taken from the same member table so the two
        /// always describe the same class.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        
        /// <summary>
        /// Wraps a Java object that already exists instead of creating one; transfer says whether
        /// the wrapper takes over javaReference (TransferLocalRef) or leaves it with the caller
        /// (DoNotTransfer). GetObject calls use this path when a Java method returns a Value.
        /// </summary>
        protected JsonFormatValue(nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Maps to the Java no-argument constructor "()V"; the base call starts with a zero handle
        /// so the body can decide whether a Java object still has to be created.
        /// </summary>
        [Register (".ctor", "()V", "")]
        public unsafe JsonFormatValue () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle here means a Java peer was already attached during base
            // construction, for example when Java itself is constructing the object and activating
            // this managed peer; creating another Java object would leave two Java objects for one
            // wrapper.
            if (Handle != IntPtr.Zero)
                return;

            // Creation is split in two steps: StartCreateInstance allocates a Java object for the
            // runtime type GetType(), so a managed subclass gets its own Java type, and returns a
            // local reference to it.
            var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // SetHandle binds the new Java object to this wrapper; TransferLocalRef makes the
            // wrapper take over the local reference, so nothing in this constructor may delete it
            // afterwards.
            SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
            // FinishCreateInstance then runs the Java constructor with the same signature on the
            // object already bound to this wrapper; calling it before SetHandle would leave the
            // constructed object without a managed owner.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Builds a value from a JsonFormat annotation instance, passed to the Java constructor as
        /// its handle.
        /// </summary>
        [Register (".ctor", "(Lcom/fasterxml/jackson/annotation/JsonFormat;)V", "")]
        public unsafe JsonFormatValue (IJsonFormat ann) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
                // One JNI argument slot allocated on the stack; the pointer is only valid while
                // this method runs, which is why both creation calls use it within the same scope.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null ann becomes a null Java reference. A non-null ann must also be a
                // Java.Lang.Object, or the cast throws InvalidCastException before any Java object
                // is created.
                __args [0] = new JniArgumentValue (ann == null ? IntPtr.Zero : ((global::Java.Lang.Object) ann).Handle);
                var __o = _members.InstanceMethods.StartCreateInstance ("(Lcom/fasterxml/jackson/annotation/JsonFormat;)V", GetType (), __args);
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/fasterxml/jackson/annotation/JsonFormat;)V", this, __args);
            } finally {
                // Keeps ann's managed wrapper reachable until the Java constructor has returned,
                // so a finalizer cannot release the handle stored in args[0] while Java is still
                // using it.
                global::System.GC.KeepAlive (ann);
            }
        }

        /// <summary>
        /// Java signature order: pattern string, Shape, locale string, time-zone string, Features.
        /// This overload carries an Obsolete attribute.
        /// </summary>
        [Register (".ctor", "(Ljava/lang/String;Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;Ljava/lang/String;Ljava/lang/String;Lcom/fasterxml/jackson/annotation/JsonFormat$Features;)V", "")]
        [System.Obsolete ("deprecated")]
        public unsafe JsonFormatValue (string? p, JsonFormatShape? sh, string? localeStr, string? tzStr, JsonFormatFeatures? f) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Each managed string becomes a new Java string local reference, or zero when the
            // string is null; this method owns these three references and frees them in the
            // finally block.
            var native_p = JNIEnv.NewString (p);
            var native_localeStr = JNIEnv.NewString (localeStr);
            var native_tzStr = JNIEnv.NewString (tzStr);
            try {
                // Five slots in the exact order of the Java signature: p, sh, localeStr, tzStr, f.
                // Reordering them would hand values to the wrong Java parameters, and the two
                // string slots would still type-check on the Java side.
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (native_p);
                // Object arguments pass the wrapper's existing handle, or a null reference when
                // the argument is null; no new reference is created for them.
                __args [1] = new JniArgumentValue (sh == null ? IntPtr.Zero : ((global::Java.Lang.Object) sh).Handle);
                __args [2] = new JniArgumentValue (native_localeStr);
                __args [3] = new JniArgumentValue (native_tzStr);
                __args [4] = new JniArgumentValue (f == null ? IntPtr.Zero : ((global::Java.Lang.Object) f).Handle);
                var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;Ljava/lang/String;Ljava/lang/String;Lcom/fasterxml/jackson/annotation/JsonFormat$Features;)V", GetType (), __args);
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;Ljava/lang/String;Ljava/lang/String;Lcom/fasterxml/jackson/annotation/JsonFormat$Features;)V", this, __args);
            } finally {
                // The string references are deleted even when the constructor throws, so temporary
                // local references do not pile up in the current JNI frame.
                JNIEnv.DeleteLocalRef (native_p);
                JNIEnv.DeleteLocalRef (native_localeStr);
                JNIEnv.DeleteLocalRef (native_tzStr);
                // Object arguments are not deleted because their handles belong to their wrappers;
                // they only need to stay reachable until the Java call has finished.
                global::System.GC.KeepAlive (sh);
                global::System.GC.KeepAlive (f);
            }
        }

        /// <summary>
        /// The non-obsolete form of the previous constructor, adding a trailing java.lang.Boolean
        /// lenient; a null lenient is sent as a null Java Boolean rather than false.
        /// </summary>
        [Register (".ctor", "(Ljava/lang/String;Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;Ljava/lang/String;Ljava/lang/String;Lcom/fasterxml/jackson/annotation/JsonFormat$Features;Ljava/lang/Boolean;)V", "")]
        public unsafe JsonFormatValue (string? p, JsonFormatShape? sh, string? localeStr, string? tzStr, JsonFormatFeatures? f, global::Java.Lang.Boolean? lenient) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // The same three temporary Java strings as in the five-argument form, each zero when
            // its managed string is null.
            var native_p = JNIEnv.NewString (p);
            var native_localeStr = JNIEnv.NewString (localeStr);
            var native_tzStr = JNIEnv.NewString (tzStr);
            try {
                // Six slots; the first five match the five-argument constructor and lenient takes
                // index 5.
                JniArgumentValue* __args = stackalloc JniArgumentValue [6];
                __args [0] = new JniArgumentValue (native_p);
                __args [1] = new JniArgumentValue (sh == null ? IntPtr.Zero : ((global::Java.Lang.Object) sh).Handle);
                __args [2] = new JniArgumentValue (native_localeStr);
                __args [3] = new JniArgumentValue (native_tzStr);
                __args [4] = new JniArgumentValue (f == null ? IntPtr.Zero : ((global::Java.Lang.Object) f).Handle);
                // The boxed Boolean is passed by handle like any other object, so its three states
                // (null, true, false) all reach Java unchanged.
                __args [5] = new JniArgumentValue (lenient == null ? IntPtr.Zero : ((global::Java.Lang.Object) lenient).Handle);
                var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;Ljava/lang/String;Ljava/lang/String;Lcom/fasterxml/jackson/annotation/JsonFormat$Features;Ljava/lang/Boolean;)V", GetType (), __args);
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;Ljava/lang/String;Ljava/lang/String;Lcom/fasterxml/jackson/annotation/JsonFormat$Features;Ljava/lang/Boolean;)V", this, __args);
            } finally {
                // The three temporary string references are freed whatever the outcome; the object
                // arguments are only kept alive below.
                JNIEnv.DeleteLocalRef (native_p);
                JNIEnv.DeleteLocalRef (native_localeStr);
                JNIEnv.DeleteLocalRef (native_tzStr);
                global::System.GC.KeepAlive (sh);
                global::System.GC.KeepAlive (f);
                // lenient is kept alive with the other object arguments since its handle sits in
                // slot 5.
                global::System.GC.KeepAlive (lenient);
            }
        }

        /// <summary>
        /// Overload taking a Locale object, a time-zone string and a TimeZone object together; only
        /// p and tzStr need temporary Java strings here. This overload carries an Obsolete
        /// attribute.
        /// </summary>
        [Register (".ctor", "(Ljava/lang/String;Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;Ljava/util/Locale;Ljava/lang/String;Ljava/util/TimeZone;Lcom/fasterxml/jackson/annotation/JsonFormat$Features;)V", "")]
        [System.Obsolete ("deprecated")]
        public unsafe JsonFormatValue (string? p, JsonFormatShape? sh, global::Java.Util.Locale? l, string? tzStr, global::Java.Util.TimeZone? tz, JsonFormatFeatures? f) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Two temporary string references this time, since the locale arrives as a Java object
            // rather than a string.
            var native_p = JNIEnv.NewString (p);
            var native_tzStr = JNIEnv.NewString (tzStr);
            try {
                // Slot order follows the signature: p, sh, l, tzStr, tz, f; the string and object
                // forms of the time zone sit side by side at indexes 3 and 4.
                JniArgumentValue* __args = stackalloc JniArgumentValue [6];
                __args [0] = new JniArgumentValue (native_p);
                __args [1] = new JniArgumentValue (sh == null ? IntPtr.Zero : ((global::Java.Lang.Object) sh).Handle);
                // The Locale is passed by its wrapper's handle, or a null reference when l is
                // null.
                __args [2] = new JniArgumentValue (l == null ? IntPtr.Zero : ((global::Java.Lang.Object) l).Handle);
                __args [3] = new JniArgumentValue (native_tzStr);
                // The TimeZone object goes in slot 4, right after its string form in slot 3.
                __args [4] = new JniArgumentValue (tz == null ? IntPtr.Zero : ((global::Java.Lang.Object) tz).Handle);
                __args [5] = new JniArgumentValue (f == null ? IntPtr.Zero : ((global::Java.Lang.Object) f).Handle);
                var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;Ljava/util/Locale;Ljava/lang/String;Ljava/util/TimeZone;Lcom/fasterxml/jackson/annotation/JsonFormat$Features;)V", GetType (), __args);
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;Ljava/util/Locale;Ljava/lang/String;Ljava/util/TimeZone;Lcom/fasterxml/jackson/annotation/JsonFormat$Features;)V", this, __args);
            } finally {
                // Only the two strings created above are deleted; l and tz are wrapper-owned
                // handles.
                JNIEnv.DeleteLocalRef (native_p);
                JNIEnv.DeleteLocalRef (native_tzStr);
                global::System.GC.KeepAlive (sh);
                global::System.GC.KeepAlive (l);
                global::System.GC.KeepAlive (tz);
                global::System.GC.KeepAlive (f);
            }
        }

        /// <summary>
        /// The seven-argument form: the previous overload plus a trailing Boolean lenient at index
        /// 6.
        /// </summary>
        [Register (".ctor", "(Ljava/lang/String;Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;Ljava/util/Locale;Ljava/lang/String;Ljava/util/TimeZone;Lcom/fasterxml/jackson/annotation/JsonFormat$Features;Ljava/lang/Boolean;)V", "")]
        public unsafe JsonFormatValue (string? p, JsonFormatShape? sh, global::Java.Util.Locale? l, string? tzStr, global::Java.Util.TimeZone? tz, JsonFormatFeatures? f, global::Java.Lang.Boolean? lenient) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // As in the previous overload, p and tzStr are the only values turned into temporary
            // Java strings.
            var native_p = JNIEnv.NewString (p);
            var native_tzStr = JNIEnv.NewString (tzStr);
            try {
                // Seven slots: p, sh, l, tzStr, tz, f, lenient.
                JniArgumentValue* __args = stackalloc JniArgumentValue [7];
                __args [0] = new JniArgumentValue (native_p);
                __args [1] = new JniArgumentValue (sh == null ? IntPtr.Zero : ((global::Java.Lang.Object) sh).Handle);
                __args [2] = new JniArgumentValue (l == null ? IntPtr.Zero : ((global::Java.Lang.Object) l).Handle);
                __args [3] = new JniArgumentValue (native_tzStr);
                __args [4] = new JniArgumentValue (tz == null ? IntPtr.Zero : ((global::Java.Lang.Object) tz).Handle);
                __args [5] = new JniArgumentValue (f == null ? IntPtr.Zero : ((global::Java.Lang.Object) f).Handle);
                // lenient takes the last slot; a null value passes a null Java reference.
                __args [6] = new JniArgumentValue (lenient == null ? IntPtr.Zero : ((global::Java.Lang.Object) lenient).Handle);
                var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;Ljava/util/Locale;Ljava/lang/String;Ljava/util/TimeZone;Lcom/fasterxml/jackson/annotation/JsonFormat$Features;Ljava/lang/Boolean;)V", GetType (), __args);
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;Ljava/util/Locale;Ljava/lang/String;Ljava/util/TimeZone;Lcom/fasterxml/jackson/annotation/JsonFormat$Features;Ljava/lang/Boolean;)V", this, __args);
            } finally {
                // Frees the two temporary strings; the five object arguments are kept alive below
                // until the call has returned.
                JNIEnv.DeleteLocalRef (native_p);
                JNIEnv.DeleteLocalRef (native_tzStr);
                global::System.GC.KeepAlive (sh);
                global::System.GC.KeepAlive (l);
                global::System.GC.KeepAlive (tz);
                global::System.GC.KeepAlive (f);
                global::System.GC.KeepAlive (lenient);
            }
        }

        /// <summary>
        /// Overload taking Locale and TimeZone objects with no time-zone string, so p is the only
        /// temporary Java string. This overload carries an Obsolete attribute.
        /// </summary>
        [Register (".ctor", "(Ljava/lang/String;Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;Ljava/util/Locale;Ljava/util/TimeZone;Lcom/fasterxml/jackson/annotation/JsonFormat$Features;)V", "")]
        [System.Obsolete ("deprecated")]
        public unsafe JsonFormatValue (string? p, JsonFormatShape? sh, global::Java.Util.Locale? l, global::Java.Util.TimeZone? tz, JsonFormatFeatures? f) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // The pattern is the single string converted here; zero when p is null.
            var native_p = JNIEnv.NewString (p);
            try {
                // Five slots: p, sh, l, tz, f, with the TimeZone object now at index 3 since there
                // is no string form.
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (native_p);
                __args [1] = new JniArgumentValue (sh == null ? IntPtr.Zero : ((global::Java.Lang.Object) sh).Handle);
                __args [2] = new JniArgumentValue (l == null ? IntPtr.Zero : ((global::Java.Lang.Object) l).Handle);
                // tz is passed by handle; a null time zone becomes a null reference.
                __args [3] = new JniArgumentValue (tz == null ? IntPtr.Zero : ((global::Java.Lang.Object) tz).Handle);
                __args [4] = new JniArgumentValue (f == null ? IntPtr.Zero : ((global::Java.Lang.Object) f).Handle);
                var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;Ljava/util/Locale;Ljava/util/TimeZone;Lcom/fasterxml/jackson/annotation/JsonFormat$Features;)V", GetType (), __args);
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;Ljava/util/Locale;Ljava/util/TimeZone;Lcom/fasterxml/jackson/annotation/JsonFormat$Features;)V", this, __args);
            } finally {
                // Only native_p is a reference owned by this method, so it is the only one
                // deleted.
                JNIEnv.DeleteLocalRef (native_p);
                global::System.GC.KeepAlive (sh);
                global::System.GC.KeepAlive (l);
                global::System.GC.KeepAlive (tz);
                global::System.GC.KeepAlive (f);
            }
        }

        /// <summary>
        /// Adds a trailing Boolean lenient to the previous overload, making six slots in all.
        /// </summary>
        [Register (".ctor", "(Ljava/lang/String;Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;Ljava/util/Locale;Ljava/util/TimeZone;Lcom/fasterxml/jackson/annotation/JsonFormat$Features;Ljava/lang/Boolean;)V", "")]
        public unsafe JsonFormatValue (string? p, JsonFormatShape? sh, global::Java.Util.Locale? l, global::Java.Util.TimeZone? tz, JsonFormatFeatures? f, global::Java.Lang.Boolean? lenient) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // The pattern is again the only temporary Java string.
            var native_p = JNIEnv.NewString (p);
            try {
                // Six slots: p, sh, l, tz, f, lenient.
                JniArgumentValue* __args = stackalloc JniArgumentValue [6];
                __args [0] = new JniArgumentValue (native_p);
                __args [1] = new JniArgumentValue (sh == null ? IntPtr.Zero : ((global::Java.Lang.Object) sh).Handle);
                __args [2] = new JniArgumentValue (l == null ? IntPtr.Zero : ((global::Java.Lang.Object) l).Handle);
                __args [3] = new JniArgumentValue (tz == null ? IntPtr.Zero : ((global::Java.Lang.Object) tz).Handle);
                __args [4] = new JniArgumentValue (f == null ? IntPtr.Zero : ((global::Java.Lang.Object) f).Handle);
                // lenient sits at index 5, after Features.
                __args [5] = new JniArgumentValue (lenient == null ? IntPtr.Zero : ((global::Java.Lang.Object) lenient).Handle);
                var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;Ljava/util/Locale;Ljava/util/TimeZone;Lcom/fasterxml/jackson/annotation/JsonFormat$Features;Ljava/lang/Boolean;)V", GetType (), __args);
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;Ljava/util/Locale;Ljava/util/TimeZone;Lcom/fasterxml/jackson/annotation/JsonFormat$Features;Ljava/lang/Boolean;)V", this, __args);
            } finally {
                // Deletes the one temporary string; the remaining arguments are kept reachable
                // until the Java constructor has finished.
                JNIEnv.DeleteLocalRef (native_p);
                global::System.GC.KeepAlive (sh);
                global::System.GC.KeepAlive (l);
                global::System.GC.KeepAlive (tz);
                global::System.GC.KeepAlive (f);
                global::System.GC.KeepAlive (lenient);
            }
        }

        /// <summary>
        /// Cached callback delegate for Java calls to getFeatures; it stays null until
        /// GetGetFeaturesHandler first runs and is reused after that.
        /// </summary>
        static Delegate? cb_getFeatures;
#pragma warning disable 0169
        /// <summary>
        /// Named as the connector in the Register attribute on Features; when natives are
        /// registered for a managed subclass, the runtime calls this to get the callback, building
        /// the delegate on the first request only.
        /// </summary>
        static Delegate GetGetFeaturesHandler ()
        {
            // _JniMarshal_PP_L describes a callback taking the JNI environment and this pointer
            // and returning an object reference; CreateDelegate wraps n_GetFeatures so a managed
            // exception is passed to Java rather than escaping across the native boundary.
            if (cb_getFeatures == null)
                cb_getFeatures = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFeatures);
            return cb_getFeatures;
        }

        /// <summary>
        /// Entry point when Java calls getFeatures on an object whose managed peer may override
        /// Features.
        /// </summary>
        static IntPtr n_GetFeatures (nint jnienv, nint native__this)
        {
            // DoNotTransfer because the this reference belongs to Java's call frame and must be
            // neither taken over nor deleted; the ! asserts that a managed peer exists for it.
            var __this = global::Java.Lang.Object.GetObject<JsonFormatValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // ToLocalJniHandle makes a new local reference that Java receives as the return value;
            // a null Features gives a null reference.
            return JNIEnv.ToLocalJniHandle (__this.Features);
        }
#pragma warning restore 0169

        /// <summary>
        /// Reads getFeatures from the Java object. The property is virtual, so a managed subclass
        /// can override it, and Java callers then reach that override through n_GetFeatures.
        /// </summary>
        public virtual unsafe JsonFormatFeatures? Features {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Value']/method[@name='getFeatures' and count(parameter)=0]"
            [Register ("getFeatures", "()Lcom/fasterxml/jackson/annotation/JsonFormat$Features;", "GetGetFeaturesHandler")]
            get {
                // The id joins the Java method name and its JNI signature with a dot; _members
                // resolves the method ID from it and caches it, so a mistyped id would only fail
                // at runtime.
                const string __id = "getFeatures.()Lcom/fasterxml/jackson/annotation/JsonFormat$Features;";
                // For this exact type the call is dispatched virtually; for a managed subclass it
                // calls this class's Java method directly, so an override calling base.Features
                // does not loop back into itself through Java.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // TransferLocalRef gives the returned local reference to the resulting wrapper,
                // reusing an existing peer when one matches; a null result yields null.
                return global::Java.Lang.Object.GetObject<JsonFormatFeatures> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached callback delegate for hasLenient, built on first request.
        /// </summary>
        static Delegate? cb_hasLenient;
#pragma warning disable 0169
        /// <summary>
        /// Connector named by HasLenient's Register attribute; returns the same delegate on every
        /// call after the first.
        /// </summary>
        static Delegate GetHasLenientHandler ()
        {
            // _JniMarshal_PP_Z takes the same two pointers as the object getters but returns a JNI
            // boolean.
            if (cb_hasLenient == null)
                cb_hasLenient = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasLenient);
            return cb_hasLenient;
        }

        /// <summary>
        /// Java-side entry for hasLenient on a managed peer; the answer comes from the possibly
        /// overridden HasLenient property.
        /// </summary>
        static bool n_HasLenient (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<JsonFormatValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A bool result needs no reference conversion before returning to Java.
            return __this.HasLenient;
        }
#pragma warning restore 0169

        /// <summary>
        /// Reports hasLenient from Java; virtual, with Java callers routed back through
        /// n_HasLenient.
        /// </summary>
        public virtual unsafe bool HasLenient {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Value']/method[@name='hasLenient' and count(parameter)=0]"
            [Register ("hasLenient", "()Z", "GetHasLenientHandler")]
            get {
                // Lookup key of name plus signature "()Z", meaning no parameters and a boolean
                // result.
                const string __id = "hasLenient.()Z";
                // The boolean is returned by value, so there is no reference to wrap or release.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
        }

        /// <summary>
        /// Cached callback delegate for hasLocale.
        /// </summary>
        static Delegate? cb_hasLocale;
#pragma warning disable 0169
        /// <summary>
        /// Connector for HasLocale; creates the delegate once and returns it thereafter.
        /// </summary>
        static Delegate GetHasLocaleHandler ()
        {
            // Uses the boolean-returning callback shape, since hasLocale returns "Z".
            if (cb_hasLocale == null)
                cb_hasLocale = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasLocale);
            return cb_hasLocale;
        }

        /// <summary>
        /// Resolves the peer for Java's this and forwards to the HasLocale property.
        /// </summary>
        static bool n_HasLocale (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<JsonFormatValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.HasLocale;
        }
#pragma warning restore 0169

        /// <summary>
        /// Reads hasLocale from the Java object as a plain bool.
        /// </summary>
        public virtual unsafe bool HasLocale {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Value']/method[@name='hasLocale' and count(parameter)=0]"
            [Register ("hasLocale", "()Z", "GetHasLocaleHandler")]
            get {
                const string __id = "hasLocale.()Z";
                // Same virtual-dispatch rule as Features applies, so a subclass override calling
                // base reaches Java's hasLocale rather than itself.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
        }

        /// <summary>
        /// Cached callback delegate for hasPattern.
        /// </summary>
        static Delegate? cb_hasPattern;
#pragma warning disable 0169
        /// <summary>
        /// Connector for HasPattern; lazily builds its delegate.
        /// </summary>
        static Delegate GetHasPatternHandler ()
        {
            if (cb_hasPattern == null)
                cb_hasPattern = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasPattern);
            return cb_hasPattern;
        }

        /// <summary>
        /// Forwards a Java call of hasPattern to the managed HasPattern property.
        /// </summary>
        static bool n_HasPattern (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<JsonFormatValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.HasPattern;
        }
#pragma warning restore 0169

        /// <summary>
        /// Reads hasPattern from the Java object.
        /// </summary>
        public virtual unsafe bool HasPattern {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Value']/method[@name='hasPattern' and count(parameter)=0]"
            [Register ("hasPattern", "()Z", "GetHasPatternHandler")]
            get {
                const string __id = "hasPattern.()Z";
                // Returns the JNI boolean as a C# bool.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
        }

        /// <summary>
        /// Cached callback delegate for hasShape.
        /// </summary>
        static Delegate? cb_hasShape;
#pragma warning disable 0169
        /// <summary>
        /// Connector for HasShape, named in its Register attribute.
        /// </summary>
        static Delegate GetHasShapeHandler ()
        {
            if (cb_hasShape == null)
                cb_hasShape = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasShape);
            return cb_hasShape;
        }

        /// <summary>
        /// Forwards a Java call of hasShape to the managed HasShape property.
        /// </summary>
        static bool n_HasShape (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<JsonFormatValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.HasShape;
        }
#pragma warning restore 0169

        /// <summary>
        /// Reads hasShape from the Java object.
        /// </summary>
        public virtual unsafe bool HasShape {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Value']/method[@name='hasShape' and count(parameter)=0]"
            [Register ("hasShape", "()Z", "GetHasShapeHandler")]
            get {
                const string __id = "hasShape.()Z";
                // Boolean result, so no local reference is created.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
        }

        /// <summary>
        /// Cached callback delegate for hasTimeZone.
        /// </summary>
        static Delegate? cb_hasTimeZone;
#pragma warning disable 0169
        /// <summary>
        /// Connector for HasTimeZone; builds the delegate on first use.
        /// </summary>
        static Delegate GetHasTimeZoneHandler ()
        {
            if (cb_hasTimeZone == null)
                cb_hasTimeZone = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasTimeZone);
            return cb_hasTimeZone;
        }

        /// <summary>
        /// Forwards a Java call of hasTimeZone to the managed HasTimeZone property.
        /// </summary>
        static bool n_HasTimeZone (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<JsonFormatValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.HasTimeZone;
        }
#pragma warning restore 0169

        /// <summary>
        /// Reads hasTimeZone from the Java object.
        /// </summary>
        public virtual unsafe bool HasTimeZone {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Value']/method[@name='hasTimeZone' and count(parameter)=0]"
            [Register ("hasTimeZone", "()Z", "GetHasTimeZoneHandler")]
            get {
                const string __id = "hasTimeZone.()Z";
                // Returns the boolean directly from the Java call.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
        }

        /// <summary>
        /// Cached callback delegate for isLenient.
        /// </summary>
        static Delegate? cb_isLenient;
#pragma warning disable 0169
        /// <summary>
        /// Connector for IsLenient, named in its Register attribute.
        /// </summary>
        static Delegate GetIsLenientHandler ()
        {
            if (cb_isLenient == null)
                cb_isLenient = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsLenient);
            return cb_isLenient;
        }

        /// <summary>
        /// Forwards a Java call of isLenient to the managed IsLenient property.
        /// </summary>
        static bool n_IsLenient (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<JsonFormatValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.IsLenient;
        }
#pragma warning restore 0169

        /// <summary>
        /// Reads isLenient as a plain bool; unlike Lenient, this result cannot express an unset
        /// value.
        /// </summary>
        public virtual unsafe bool IsLenient {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Value']/method[@name='isLenient' and count(parameter)=0]"
            [Register ("isLenient", "()Z", "GetIsLenientHandler")]
            get {
                const string __id = "isLenient.()Z";
                // The Java method is isLenient, a separate method from getLenient, so the two
                // properties can return different things.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
        }

        /// <summary>
        /// Cached callback delegate for getLenient.
        /// </summary>
        static Delegate? cb_getLenient;
#pragma warning disable 0169
        /// <summary>
        /// Connector for Lenient; returns an object-returning callback because getLenient returns a
        /// Java Boolean.
        /// </summary>
        static Delegate GetGetLenientHandler ()
        {
            if (cb_getLenient == null)
                cb_getLenient = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLenient);
            return cb_getLenient;
        }

        /// <summary>
        /// Forwards a Java call of getLenient to the managed Lenient property.
        /// </summary>
        static IntPtr n_GetLenient (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<JsonFormatValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Hands the boxed Boolean back as a new local reference, or a null reference when
            // Lenient is null.
            return JNIEnv.ToLocalJniHandle (__this.Lenient);
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the boxed java.lang.Boolean from getLenient, which can be null, unlike
        /// IsLenient's plain bool.
        /// </summary>
        public virtual unsafe global::Java.Lang.Boolean? Lenient {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Value']/method[@name='getLenient' and count(parameter)=0]"
            [Register ("getLenient", "()Ljava/lang/Boolean;", "GetGetLenientHandler")]
            get {
                const string __id = "getLenient.()Ljava/lang/Boolean;";
                // Object call with no arguments; the result is a local reference to a Java Boolean
                // or null.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Wraps the reference as Java.Lang.Boolean and takes over the local reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached callback delegate for getLocale.
        /// </summary>
        static Delegate? cb_getLocale;
#pragma warning disable 0169
        /// <summary>
        /// Connector for Locale; builds its delegate once.
        /// </summary>
        static Delegate GetGetLocaleHandler ()
        {
            if (cb_getLocale == null)
                cb_getLocale = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocale);
            return cb_getLocale;
        }

        /// <summary>
        /// Forwards a Java call of getLocale to the managed Locale property.
        /// </summary>
        static IntPtr n_GetLocale (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<JsonFormatValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns a new local reference to the Locale, or a null reference when none is set.
            return JNIEnv.ToLocalJniHandle (__this.Locale);
        }
#pragma warning restore 0169

        /// <summary>
        /// Reads getLocale and wraps the result as Java.Util.Locale.
        /// </summary>
        public virtual unsafe global::Java.Util.Locale? Locale {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Value']/method[@name='getLocale' and count(parameter)=0]"
            [Register ("getLocale", "()Ljava/util/Locale;", "GetGetLocaleHandler")]
            get {
                const string __id = "getLocale.()Ljava/util/Locale;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // TransferLocalRef: the wrapper owns the returned reference, and null stays null.
                return global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached callback delegate for getPattern.
        /// </summary>
        static Delegate? cb_getPattern;
#pragma warning disable 0169
        /// <summary>
        /// Connector for Pattern, named in its Register attribute.
        /// </summary>
        static Delegate GetGetPatternHandler ()
        {
            if (cb_getPattern == null)
                cb_getPattern = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPattern);
            return cb_getPattern;
        }

        /// <summary>
        /// Forwards a Java call of getPattern to the managed Pattern property.
        /// </summary>
        static IntPtr n_GetPattern (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<JsonFormatValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Pattern is a managed string, so it is turned into a new Java string with NewString
            // instead of ToLocalJniHandle; a null pattern gives a null reference.
            return JNIEnv.NewString (__this.Pattern);
        }
#pragma warning restore 0169

        /// <summary>
        /// Reads getPattern from Java and converts the result to a managed string.
        /// </summary>
        public virtual unsafe string? Pattern {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Value']/method[@name='getPattern' and count(parameter)=0]"
            [Register ("getPattern", "()Ljava/lang/String;", "GetGetPatternHandler")]
            get {
                const string __id = "getPattern.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // GetString copies the Java string into a managed string and, with
                // TransferLocalRef, deletes the local reference; a null Java string gives null.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached callback delegate for getShape.
        /// </summary>
        static Delegate? cb_getShape;
#pragma warning disable 0169
        /// <summary>
        /// Connector for Shape; builds the delegate on first request.
        /// </summary>
        static Delegate GetGetShapeHandler ()
        {
            if (cb_getShape == null)
                cb_getShape = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetShape);
            return cb_getShape;
        }

        /// <summary>
        /// Forwards a Java call of getShape to the managed Shape property.
        /// </summary>
        static IntPtr n_GetShape (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<JsonFormatValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns the Shape wrapper's reference as a new local reference for Java.
            return JNIEnv.ToLocalJniHandle (__this.Shape);
        }
#pragma warning restore 0169

        /// <summary>
        /// Reads getShape and wraps the result as a JsonFormatShape.
        /// </summary>
        public virtual unsafe JsonFormatShape? Shape {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Value']/method[@name='getShape' and count(parameter)=0]"
            [Register ("getShape", "()Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;", "GetGetShapeHandler")]
            get {
                const string __id = "getShape.()Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // The wrapper takes over the returned reference; null when Java returns null.
                return global::Java.Lang.Object.GetObject<JsonFormatShape> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached callback delegate for getTimeZone.
        /// </summary>
        static Delegate? cb_getTimeZone;
#pragma warning disable 0169
        /// <summary>
        /// Connector for TimeZone, named in its Register attribute.
        /// </summary>
        static Delegate GetGetTimeZoneHandler ()
        {
            if (cb_getTimeZone == null)
                cb_getTimeZone = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTimeZone);
            return cb_getTimeZone;
        }

        /// <summary>
        /// Forwards a Java call of getTimeZone to the managed TimeZone property.
        /// </summary>
        static IntPtr n_GetTimeZone (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<JsonFormatValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Gives Java a new local reference to the time zone, or a null reference.
            return JNIEnv.ToLocalJniHandle (__this.TimeZone);
        }
#pragma warning restore 0169

        /// <summary>
        /// Reads getTimeZone and wraps it as Java.Util.TimeZone; TimeZoneAsString below gives the
        /// string form instead.
        /// </summary>
        public virtual unsafe global::Java.Util.TimeZone? TimeZone {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Value']/method[@name='getTimeZone' and count(parameter)=0]"
            [Register ("getTimeZone", "()Ljava/util/TimeZone;", "GetGetTimeZoneHandler")]
            get {
                const string __id = "getTimeZone.()Ljava/util/TimeZone;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // The wrapper takes over the returned local reference.
                return global::Java.Lang.Object.GetObject<global::Java.Util.TimeZone> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Value']/method[@name='empty' and count(parameter)=0]"
        [Register ("empty", "()Lcom/fasterxml/jackson/annotation/JsonFormat$Value;", "")]
        public static unsafe JsonFormatValue? Empty ()
        {
            // Static Java method with no instance; the empty connector in its Register attribute
            // means there is no override hook.
            const string __id = "empty.()Lcom/fasterxml/jackson/annotation/JsonFormat$Value;";
            // StaticMethods calls on the class itself, with no arguments.
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            // Wraps the returned Value, reusing an existing peer for the same Java object when one
            // exists.
            return global::Java.Lang.Object.GetObject<JsonFormatValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Value']/method[@name='forLeniency' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("forLeniency", "(Z)Lcom/fasterxml/jackson/annotation/JsonFormat$Value;", "")]
        public static unsafe JsonFormatValue? ForLeniency (bool lenient)
        {
            // Static factory taking a primitive boolean.
            const string __id = "forLeniency.(Z)Lcom/fasterxml/jackson/annotation/JsonFormat$Value;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The bool is stored directly in the slot as a JNI boolean, so there is no reference
            // to create or free.
            __args [0] = new JniArgumentValue (lenient);
            // Static call; the result is a new Value reference owned by the returned wrapper.
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
            return global::Java.Lang.Object.GetObject<JsonFormatValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Value']/method[@name='forPattern' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("forPattern", "(Ljava/lang/String;)Lcom/fasterxml/jackson/annotation/JsonFormat$Value;", "")]
        public static unsafe JsonFormatValue? ForPattern (string? p)
        {
            // Static factory building a Value from a pattern string.
            const string __id = "forPattern.(Ljava/lang/String;)Lcom/fasterxml/jackson/annotation/JsonFormat$Value;";
            // Temporary Java string for the pattern, zero when p is null; deleted in the finally
            // block.
            var native_p = JNIEnv.NewString (p);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // The return happens inside try, so the finally below still deletes native_p after
                // the result is wrapped.
                return global::Java.Lang.Object.GetObject<JsonFormatValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Frees the temporary string reference even if the Java call throws.
                JNIEnv.DeleteLocalRef (native_p);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Value']/method[@name='forShape' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.annotation.JsonFormat.Shape']]"
        [Register ("forShape", "(Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;)Lcom/fasterxml/jackson/annotation/JsonFormat$Value;", "")]
        public static unsafe JsonFormatValue? ForShape (JsonFormatShape? sh)
        {
            // Static factory building a Value from a Shape.
            const string __id = "forShape.(Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;)Lcom/fasterxml/jackson/annotation/JsonFormat$Value;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Passes the Shape by handle, or a null reference when sh is null.
                __args [0] = new JniArgumentValue (sh == null ? IntPtr.Zero : ((global::Java.Lang.Object) sh).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<JsonFormatValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps sh reachable until the Java call has used its handle.
                global::System.GC.KeepAlive (sh);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Value']/method[@name='from' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.annotation.JsonFormat']]"
        [Register ("from", "(Lcom/fasterxml/jackson/annotation/JsonFormat;)Lcom/fasterxml/jackson/annotation/JsonFormat$Value;", "")]
        public static unsafe JsonFormatValue? From (IJsonFormat? ann)
        {
            // Static factory building a Value from a JsonFormat annotation instance.
            const string __id = "from.(Lcom/fasterxml/jackson/annotation/JsonFormat;)Lcom/fasterxml/jackson/annotation/JsonFormat$Value;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // As in the annotation constructor, a non-null ann that is not a Java.Lang.Object
                // makes this cast throw InvalidCastException before the Java call.
                __args [0] = new JniArgumentValue (ann == null ? IntPtr.Zero : ((global::Java.Lang.Object) ann).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<JsonFormatValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps ann's wrapper alive through the call.
                global::System.GC.KeepAlive (ann);
            }
        }

        /// <summary>
        /// Cached callback delegate for getFeature; the field name carries the parameter's JNI type
        /// so overloads would get distinct callbacks.
        /// </summary>
        static Delegate? cb_getFeature_Lcom_fasterxml_jackson_annotation_JsonFormat_Feature_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for GetFeature, named in its Register attribute.
        /// </summary>
        static Delegate GetGetFeature_Lcom_fasterxml_jackson_annotation_JsonFormat_Feature_Handler ()
        {
            // _JniMarshal_PPL_L adds one object parameter to the environment and this pointers and
            // returns an object reference.
            if (cb_getFeature_Lcom_fasterxml_jackson_annotation_JsonFormat_Feature_ == null)
                cb_getFeature_Lcom_fasterxml_jackson_annotation_JsonFormat_Feature_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetFeature_Lcom_fasterxml_jackson_annotation_JsonFormat_Feature_);
            return cb_getFeature_Lcom_fasterxml_jackson_annotation_JsonFormat_Feature_;
        }

        /// <summary>
        /// Java-side entry for getFeature with a Feature argument.
        /// </summary>
        static IntPtr n_GetFeature_Lcom_fasterxml_jackson_annotation_JsonFormat_Feature_ (nint jnienv, nint native__this, nint native_f)
        {
            var __this = global::Java.Lang.Object.GetObject<JsonFormatValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The argument reference belongs to Java's call frame, so it is wrapped with
            // DoNotTransfer; a null reference gives a null f.
            var f = global::Java.Lang.Object.GetObject<JsonFormatFeature> (native_f, JniHandleOwnership.DoNotTransfer);
            // The possibly overridden GetFeature result goes back to Java as a new local reference
            // to a Boolean, or null.
            return JNIEnv.ToLocalJniHandle (__this.GetFeature (f));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Value']/method[@name='getFeature' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.annotation.JsonFormat.Feature']]"
        [Register ("getFeature", "(Lcom/fasterxml/jackson/annotation/JsonFormat$Feature;)Ljava/lang/Boolean;", "GetGetFeature_Lcom_fasterxml_jackson_annotation_JsonFormat_Feature_Handler")]
        public virtual unsafe global::Java.Lang.Boolean? GetFeature (JsonFormatFeature? f)
        {
            // Asks the Java object for one feature's setting, returned as a boxed Boolean that can
            // be null.
            const string __id = "getFeature.(Lcom/fasterxml/jackson/annotation/JsonFormat$Feature;)Ljava/lang/Boolean;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Passes the Feature by handle, or a null reference when f is null.
                __args [0] = new JniArgumentValue (f == null ? IntPtr.Zero : ((global::Java.Lang.Object) f).Handle);
                // Virtual object call with one argument, following the same subclass rule as
                // Features.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Wraps the result as Java.Lang.Boolean and takes over its reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps f alive until the Java call has returned.
                global::System.GC.KeepAlive (f);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Value']/method[@name='merge' and count(parameter)=2 and parameter[1][@type='com.fasterxml.jackson.annotation.JsonFormat.Value'] and parameter[2][@type='com.fasterxml.jackson.annotation.JsonFormat.Value']]"
        [Register ("merge", "(Lcom/fasterxml/jackson/annotation/JsonFormat$Value;Lcom/fasterxml/jackson/annotation/JsonFormat$Value;)Lcom/fasterxml/jackson/annotation/JsonFormat$Value;", "")]
        public static unsafe JsonFormatValue? Merge (JsonFormatValue? @base, JsonFormatValue? overrides)
        {
            // Static merge of two Values; no connector, so there is no override hook.
            const string __id = "merge.(Lcom/fasterxml/jackson/annotation/JsonFormat$Value;Lcom/fasterxml/jackson/annotation/JsonFormat$Value;)Lcom/fasterxml/jackson/annotation/JsonFormat$Value;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // @base escapes the C# keyword; slot 0 holds base and slot 1 overrides, matching
                // the Java parameter order, so swapping them would swap their roles in the merge.
                __args [0] = new JniArgumentValue (@base == null ? IntPtr.Zero : ((global::Java.Lang.Object) @base).Handle);
                __args [1] = new JniArgumentValue (overrides == null ? IntPtr.Zero : ((global::Java.Lang.Object) overrides).Handle);
                // Static call on the class with the two handles; either can be a null reference.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<JsonFormatValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Both wrappers stay reachable until the call ends, since their handles are in the
                // argument slots.
                global::System.GC.KeepAlive (@base);
                global::System.GC.KeepAlive (overrides);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Value']/method[@name='mergeAll' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.annotation.JsonFormat.Value[]']]"
        [Register ("mergeAll", "([Lcom/fasterxml/jackson/annotation/JsonFormat$Value;)Lcom/fasterxml/jackson/annotation/JsonFormat$Value;", "")]
        public static unsafe JsonFormatValue? MergeAll (params JsonFormatValue?[]? values)
        {
            // Static merge of a variable number of Values; params lets callers list them inline.
            const string __id = "mergeAll.([Lcom/fasterxml/jackson/annotation/JsonFormat$Value;)Lcom/fasterxml/jackson/annotation/JsonFormat$Value;";
            // NewArray builds a Java array of Value references from the managed array; this method
            // owns that array reference.
            var native_values = JNIEnv.NewArray (values);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_values);
                // Passes the whole Java array as a single argument.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<JsonFormatValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Only a non-null managed array led to a Java array that has to be copied back and
                // deleted.
                if (values != null) {
                    // CopyArray writes the Java array's elements back into values after the call,
                    // so the caller's array ends up matching whatever the Java array holds.
                    JNIEnv.CopyArray (native_values, values);
                    // Frees the temporary array reference after the copy back, never before it.
                    JNIEnv.DeleteLocalRef (native_values);
                }
                // Keeps the managed array reachable until both the call and the copy back are
                // done.
                global::System.GC.KeepAlive (values);
            }
        }

        /// <summary>
        /// Cached callback delegate for timeZoneAsString.
        /// </summary>
        static Delegate? cb_timeZoneAsString;
#pragma warning disable 0169
        /// <summary>
        /// Connector for TimeZoneAsString, named in its Register attribute.
        /// </summary>
        static Delegate GetTimeZoneAsStringHandler ()
        {
            if (cb_timeZoneAsString == null)
                cb_timeZoneAsString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_TimeZoneAsString);
            return cb_timeZoneAsString;
        }

        /// <summary>
        /// Forwards a Java call of timeZoneAsString to the managed method.
        /// </summary>
        static IntPtr n_TimeZoneAsString (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<JsonFormatValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Converts the managed result into a new Java string for the return value.
            return JNIEnv.NewString (__this.TimeZoneAsString ());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Value']/method[@name='timeZoneAsString' and count(parameter)=0]"
        [Register ("timeZoneAsString", "()Ljava/lang/String;", "GetTimeZoneAsStringHandler")]
        public virtual unsafe string TimeZoneAsString ()
        {
            // Reads the time zone as a string from the Java object, as opposed to the TimeZone
            // property's object.
            const string __id = "timeZoneAsString.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // Copies the Java string into a managed string and deletes the local reference.
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Cached callback delegate for valueFor.
        /// </summary>
        static Delegate? cb_valueFor;
#pragma warning disable 0169
        /// <summary>
        /// Connector for ValueFor; builds the delegate on first use.
        /// </summary>
        static Delegate GetValueForHandler ()
        {
            if (cb_valueFor == null)
                cb_valueFor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ValueFor);
            return cb_valueFor;
        }

        /// <summary>
        /// Forwards a Java call of valueFor to the managed ValueFor method.
        /// </summary>
        static IntPtr n_ValueFor (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<JsonFormatValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns the Class wrapper's reference as a new local reference for Java.
            return JNIEnv.ToLocalJniHandle (__this.ValueFor ());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Value']/method[@name='valueFor' and count(parameter)=0]"
        [Register ("valueFor", "()Ljava/lang/Class;", "GetValueForHandler")]
        public virtual unsafe global::Java.Lang.Class? ValueFor ()
        {
            // Returns a java.lang.Class wrapper, not a System.Type.
            const string __id = "valueFor.()Ljava/lang/Class;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // The Class wrapper takes over the returned local reference; null stays null.
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Cached callback delegate for withFeature.
        /// </summary>
        static Delegate? cb_withFeature_Lcom_fasterxml_jackson_annotation_JsonFormat_Feature_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for WithFeature, named in its Register attribute.
        /// </summary>
        static Delegate GetWithFeature_Lcom_fasterxml_jackson_annotation_JsonFormat_Feature_Handler ()
        {
            if (cb_withFeature_Lcom_fasterxml_jackson_annotation_JsonFormat_Feature_ == null)
                cb_withFeature_Lcom_fasterxml_jackson_annotation_JsonFormat_Feature_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithFeature_Lcom_fasterxml_jackson_annotation_JsonFormat_Feature_);
            return cb_withFeature_Lcom_fasterxml_jackson_annotation_JsonFormat_Feature_;
        }

        /// <summary>
        /// Java-side entry for withFeature with one Feature argument.
        /// </summary>
        static IntPtr n_WithFeature_Lcom_fasterxml_jackson_annotation_JsonFormat_Feature_ (nint jnienv, nint native__this, nint native_f)
        {
            var __this = global::Java.Lang.Object.GetObject<JsonFormatValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps Java's Feature argument without taking ownership of it.
            var f = global::Java.Lang.Object.GetObject<JsonFormatFeature> (native_f, JniHandleOwnership.DoNotTransfer);
            // Returns the resulting Value to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle (__this.WithFeature (f));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Value']/method[@name='withFeature' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.annotation.JsonFormat.Feature']]"
        [Register ("withFeature", "(Lcom/fasterxml/jackson/annotation/JsonFormat$Feature;)Lcom/fasterxml/jackson/annotation/JsonFormat$Value;", "GetWithFeature_Lcom_fasterxml_jackson_annotation_JsonFormat_Feature_Handler")]
        public virtual unsafe JsonFormatValue? WithFeature (JsonFormatFeature? f)
        {
            // Calls withFeature on the Java object and returns the Value it gives back.
            const string __id = "withFeature.(Lcom/fasterxml/jackson/annotation/JsonFormat$Feature;)Lcom/fasterxml/jackson/annotation/JsonFormat$Value;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Feature by handle, or a null reference.
                __args [0] = new JniArgumentValue (f == null ? IntPtr.Zero : ((global::Java.Lang.Object) f).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The returned Value is matched to an existing peer by handle, or a new wrapper is
                // made for it.
                return global::Java.Lang.Object.GetObject<JsonFormatValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps f reachable for the duration of the call.
                global::System.GC.KeepAlive (f);
            }
        }

        /// <summary>
        /// Cached callback delegate for withLenient.
        /// </summary>
        static Delegate? cb_withLenient_Ljava_lang_Boolean_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for WithLenient, named in its Register attribute.
        /// </summary>
        static Delegate GetWithLenient_Ljava_lang_Boolean_Handler ()
        {
            if (cb_withLenient_Ljava_lang_Boolean_ == null)
                cb_withLenient_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithLenient_Ljava_lang_Boolean_);
            return cb_withLenient_Ljava_lang_Boolean_;
        }

        /// <summary>
        /// Java-side entry for withLenient with a Boolean argument.
        /// </summary>
        static IntPtr n_WithLenient_Ljava_lang_Boolean_ (nint jnienv, nint native__this, nint native_lenient)
        {
            var __this = global::Java.Lang.Object.GetObject<JsonFormatValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The boxed Boolean is wrapped with DoNotTransfer; a null reference gives a null
            // lenient.
            var lenient = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_lenient, JniHandleOwnership.DoNotTransfer);
            // Returns the resulting Value reference to Java.
            return JNIEnv.ToLocalJniHandle (__this.WithLenient (lenient));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Value']/method[@name='withLenient' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
        [Register ("withLenient", "(Ljava/lang/Boolean;)Lcom/fasterxml/jackson/annotation/JsonFormat$Value;", "GetWithLenient_Ljava_lang_Boolean_Handler")]
        public virtual unsafe JsonFormatValue? WithLenient (global::Java.Lang.Boolean? lenient)
        {
            // Calls withLenient with a boxed Boolean, so null, true and false can all be passed.
            const string __id = "withLenient.(Ljava/lang/Boolean;)Lcom/fasterxml/jackson/annotation/JsonFormat$Value;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Boolean by handle, or a null reference.
                __args [0] = new JniArgumentValue (lenient == null ? IntPtr.Zero : ((global::Java.Lang.Object) lenient).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<JsonFormatValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps lenient alive through the call.
                global::System.GC.KeepAlive (lenient);
            }
        }

        /// <summary>
        /// Cached callback delegate for withLocale.
        /// </summary>
        static Delegate? cb_withLocale_Ljava_util_Locale_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for WithLocale; builds its delegate once.
        /// </summary>
        static Delegate GetWithLocale_Ljava_util_Locale_Handler ()
        {
            if (cb_withLocale_Ljava_util_Locale_ == null)
                cb_withLocale_Ljava_util_Locale_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithLocale_Ljava_util_Locale_);
            return cb_withLocale_Ljava_util_Locale_;
        }

        /// <summary>
        /// Java-side entry for withLocale with a Locale argument.
        /// </summary>
        static IntPtr n_WithLocale_Ljava_util_Locale_ (nint jnienv, nint native__this, nint native_l)
        {
            var __this = global::Java.Lang.Object.GetObject<JsonFormatValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps Java's Locale argument without taking ownership of it.
            var l = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (native_l, JniHandleOwnership.DoNotTransfer);
            // Returns the resulting Value reference to Java.
            return JNIEnv.ToLocalJniHandle (__this.WithLocale (l));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Value']/method[@name='withLocale' and count(parameter)=1 and parameter[1][@type='java.util.Locale']]"
        [Register ("withLocale", "(Ljava/util/Locale;)Lcom/fasterxml/jackson/annotation/JsonFormat$Value;", "GetWithLocale_Ljava_util_Locale_Handler")]
        public virtual unsafe JsonFormatValue? WithLocale (global::Java.Util.Locale? l)
        {
            // Calls withLocale on the Java object with a Locale.
            const string __id = "withLocale.(Ljava/util/Locale;)Lcom/fasterxml/jackson/annotation/JsonFormat$Value;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Locale by handle, or a null reference when l is null.
                __args [0] = new JniArgumentValue (l == null ? IntPtr.Zero : ((global::Java.Lang.Object) l).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<JsonFormatValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps l alive until Java has returned.
                global::System.GC.KeepAlive (l);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Value']/method[@name='withOverrides' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.annotation.JsonFormat.Value']]"
        [Register ("withOverrides", "(Lcom/fasterxml/jackson/annotation/JsonFormat$Value;)Lcom/fasterxml/jackson/annotation/JsonFormat$Value;", "")]
        public unsafe JsonFormatValue? WithOverrides (JsonFormatValue? overrides)
        {
            // Its Register attribute has an empty connector and the call below is non-virtual, so
            // this method has no override hook and is not virtual in C#.
            const string __id = "withOverrides.(Lcom/fasterxml/jackson/annotation/JsonFormat$Value;)Lcom/fasterxml/jackson/annotation/JsonFormat$Value;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (overrides == null ? IntPtr.Zero : ((global::Java.Lang.Object) overrides).Handle);
                // InvokeNonvirtualObjectMethod calls the withOverrides of this class, even when
                // the instance is a managed subclass.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<JsonFormatValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps overrides reachable through the call.
                global::System.GC.KeepAlive (overrides);
            }
        }

        /// <summary>
        /// Cached callback delegate for withPattern.
        /// </summary>
        static Delegate? cb_withPattern_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for WithPattern, named in its Register attribute.
        /// </summary>
        static Delegate GetWithPattern_Ljava_lang_String_Handler ()
        {
            if (cb_withPattern_Ljava_lang_String_ == null)
                cb_withPattern_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithPattern_Ljava_lang_String_);
            return cb_withPattern_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-side entry for withPattern with a String argument.
        /// </summary>
        static IntPtr n_WithPattern_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p)
        {
            var __this = global::Java.Lang.Object.GetObject<JsonFormatValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies Java's string into a managed string; DoNotTransfer because the reference
            // belongs to Java's call frame and must not be deleted here.
            var p = JNIEnv.GetString (native_p, JniHandleOwnership.DoNotTransfer);
            // Returns the resulting Value reference to Java.
            return JNIEnv.ToLocalJniHandle (__this.WithPattern (p));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Value']/method[@name='withPattern' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("withPattern", "(Ljava/lang/String;)Lcom/fasterxml/jackson/annotation/JsonFormat$Value;", "GetWithPattern_Ljava_lang_String_Handler")]
        public virtual unsafe JsonFormatValue? WithPattern (string? p)
        {
            // Calls withPattern on the Java object with a pattern string.
            const string __id = "withPattern.(Ljava/lang/String;)Lcom/fasterxml/jackson/annotation/JsonFormat$Value;";
            // Temporary Java string for p, zero when p is null.
            var native_p = JNIEnv.NewString (p);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Returning inside try still runs the finally, so the string is freed after the
                // result is wrapped.
                return global::Java.Lang.Object.GetObject<JsonFormatValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deletes the temporary string reference in every case.
                JNIEnv.DeleteLocalRef (native_p);
            }
        }

        /// <summary>
        /// Cached callback delegate for withShape.
        /// </summary>
        static Delegate? cb_withShape_Lcom_fasterxml_jackson_annotation_JsonFormat_Shape_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for WithShape, named in its Register attribute.
        /// </summary>
        static Delegate GetWithShape_Lcom_fasterxml_jackson_annotation_JsonFormat_Shape_Handler ()
        {
            if (cb_withShape_Lcom_fasterxml_jackson_annotation_JsonFormat_Shape_ == null)
                cb_withShape_Lcom_fasterxml_jackson_annotation_JsonFormat_Shape_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithShape_Lcom_fasterxml_jackson_annotation_JsonFormat_Shape_);
            return cb_withShape_Lcom_fasterxml_jackson_annotation_JsonFormat_Shape_;
        }

        /// <summary>
        /// Java-side entry for withShape with a Shape argument.
        /// </summary>
        static IntPtr n_WithShape_Lcom_fasterxml_jackson_annotation_JsonFormat_Shape_ (nint jnienv, nint native__this, nint native_s)
        {
            var __this = global::Java.Lang.Object.GetObject<JsonFormatValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps Java's Shape argument without taking ownership.
            var s = global::Java.Lang.Object.GetObject<JsonFormatShape> (native_s, JniHandleOwnership.DoNotTransfer);
            // Returns the resulting Value reference to Java.
            return JNIEnv.ToLocalJniHandle (__this.WithShape (s));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Value']/method[@name='withShape' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.annotation.JsonFormat.Shape']]"
        [Register ("withShape", "(Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;)Lcom/fasterxml/jackson/annotation/JsonFormat$Value;", "GetWithShape_Lcom_fasterxml_jackson_annotation_JsonFormat_Shape_Handler")]
        public virtual unsafe JsonFormatValue? WithShape (JsonFormatShape? s)
        {
            // Calls withShape on the Java object with a Shape.
            const string __id = "withShape.(Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;)Lcom/fasterxml/jackson/annotation/JsonFormat$Value;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Shape by handle, or a null reference when s is null.
                __args [0] = new JniArgumentValue (s == null ? IntPtr.Zero : ((global::Java.Lang.Object) s).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<JsonFormatValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps s alive through the call.
                global::System.GC.KeepAlive (s);
            }
        }

        /// <summary>
        /// Cached callback delegate for withTimeZone.
        /// </summary>
        static Delegate? cb_withTimeZone_Ljava_util_TimeZone_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for WithTimeZone; creates the delegate on first use.
        /// </summary>
        static Delegate GetWithTimeZone_Ljava_util_TimeZone_Handler ()
        {
            if (cb_withTimeZone_Ljava_util_TimeZone_ == null)
                cb_withTimeZone_Ljava_util_TimeZone_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithTimeZone_Ljava_util_TimeZone_);
            return cb_withTimeZone_Ljava_util_TimeZone_;
        }

        /// <summary>
        /// Java-side entry for withTimeZone with a TimeZone argument.
        /// </summary>
        static IntPtr n_WithTimeZone_Ljava_util_TimeZone_ (nint jnienv, nint native__this, nint native_tz)
        {
            var __this = global::Java.Lang.Object.GetObject<JsonFormatValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps Java's TimeZone argument without taking ownership.
            var tz = global::Java.Lang.Object.GetObject<global::Java.Util.TimeZone> (native_tz, JniHandleOwnership.DoNotTransfer);
            // Returns the resulting Value reference to Java.
            return JNIEnv.ToLocalJniHandle (__this.WithTimeZone (tz));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Value']/method[@name='withTimeZone' and count(parameter)=1 and parameter[1][@type='java.util.TimeZone']]"
        [Register ("withTimeZone", "(Ljava/util/TimeZone;)Lcom/fasterxml/jackson/annotation/JsonFormat$Value;", "GetWithTimeZone_Ljava_util_TimeZone_Handler")]
        public virtual unsafe JsonFormatValue? WithTimeZone (global::Java.Util.TimeZone? tz)
        {
            // Calls withTimeZone on the Java object with a TimeZone object.
            const string __id = "withTimeZone.(Ljava/util/TimeZone;)Lcom/fasterxml/jackson/annotation/JsonFormat$Value;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // TimeZone by handle, or a null reference when tz is null.
                __args [0] = new JniArgumentValue (tz == null ? IntPtr.Zero : ((global::Java.Lang.Object) tz).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<JsonFormatValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps tz alive until Java has returned.
                global::System.GC.KeepAlive (tz);
            }
        }

        /// <summary>
        /// Cached callback delegate for withoutFeature.
        /// </summary>
        static Delegate? cb_withoutFeature_Lcom_fasterxml_jackson_annotation_JsonFormat_Feature_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for WithoutFeature, named in its Register attribute.
        /// </summary>
        static Delegate GetWithoutFeature_Lcom_fasterxml_jackson_annotation_JsonFormat_Feature_Handler ()
        {
            if (cb_withoutFeature_Lcom_fasterxml_jackson_annotation_JsonFormat_Feature_ == null)
                cb_withoutFeature_Lcom_fasterxml_jackson_annotation_JsonFormat_Feature_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithoutFeature_Lcom_fasterxml_jackson_annotation_JsonFormat_Feature_);
            return cb_withoutFeature_Lcom_fasterxml_jackson_annotation_JsonFormat_Feature_;
        }

        /// <summary>
        /// Java-side entry for withoutFeature with a Feature argument.
        /// </summary>
        static IntPtr n_WithoutFeature_Lcom_fasterxml_jackson_annotation_JsonFormat_Feature_ (nint jnienv, nint native__this, nint native_f)
        {
            var __this = global::Java.Lang.Object.GetObject<JsonFormatValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps Java's Feature argument without taking ownership.
            var f = global::Java.Lang.Object.GetObject<JsonFormatFeature> (native_f, JniHandleOwnership.DoNotTransfer);
            // Returns the resulting Value reference to Java.
            return JNIEnv.ToLocalJniHandle (__this.WithoutFeature (f));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Value']/method[@name='withoutFeature' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.annotation.JsonFormat.Feature']]"
        [Register ("withoutFeature", "(Lcom/fasterxml/jackson/annotation/JsonFormat$Feature;)Lcom/fasterxml/jackson/annotation/JsonFormat$Value;", "GetWithoutFeature_Lcom_fasterxml_jackson_annotation_JsonFormat_Feature_Handler")]
        public virtual unsafe JsonFormatValue? WithoutFeature (JsonFormatFeature? f)
        {
            // Calls withoutFeature on the Java object, the counterpart of WithFeature.
            const string __id = "withoutFeature.(Lcom/fasterxml/jackson/annotation/JsonFormat$Feature;)Lcom/fasterxml/jackson/annotation/JsonFormat$Value;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Feature by handle, or a null reference when f is null.
                __args [0] = new JniArgumentValue (f == null ? IntPtr.Zero : ((global::Java.Lang.Object) f).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<JsonFormatValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps f reachable through the call.
                global::System.GC.KeepAlive (f);
            }
        }

        /// <summary>
        /// Shared member table for JsonFormat$Value: it holds the JNI class reference and resolves
        /// and caches method IDs from the __id strings. class_ref, the threshold properties, every
        /// constructor and every call in this type read it, and as a static initializer it is ready
        /// before any of them run.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/annotation/JsonFormat$Value", typeof (JsonFormatValue));
    }
}
