/*
 * Wraps a Java map-circle manager and its inner circle collection so .NET code can call them, and
 * so Java can call back into managed overrides. Calls from .NET put their arguments into a
 * stack-allocated JniArgumentValue array and invoke the Java method by its "name.signature" string
 * through a static _members descriptor. Returned local references are then wrapped as managed
 * peers that take ownership. Calls from Java reach a static n_ method through a cached delegate
 * named in each Register attribute; that method finds the managed instance for the Java this
 * pointer and calls the virtual member, so a C# override runs. Constructors create the Java object
 * first and then finish registering the managed peer.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.Text;

namespace Google.Maps.Android.Collections
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.google.maps.android.collections']/class[@name='CircleManager']"
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1060:MovePInvokesToNativeMethodsClass", Justification = "Automatically generated.")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1705:LongAcronymsShouldBePascalCased", Justification = "Automatically generated.")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1711:IdentifiersShouldNotHaveIncorrectSuffix", Justification = "Automatically generated.")]
    [global::Android.Runtime.Register("com/google/maps/android/collections/CircleManager", DoNotGenerateAcw = true)]
    public class CircleManager : MapObjectManager, global::Android.Gms.Maps.GoogleMap.IOnCircleClickListener {
        /// <summary>
        /// JNI class handle for CircleManager, read from the shared descriptor; `new` hides the
        /// base class's class_ref so code in this type resolves against this Java class rather than
        /// MapObjectManager.
        /// </summary>
        internal new static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns this type's own descriptor so the base Java.Lang.Object machinery looks methods
        /// up on CircleManager, not on the base binding; hidden from debugger views and editor
        /// completion.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// With ThresholdType below, reports the Java class and managed type this binding stands
        /// for, which the base peer uses when the live instance is a managed subclass.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used when the runtime wraps a Java object that already exists; transfer says whether
        /// this wrapper takes over the given reference or only borrows it.
        /// </summary>
        protected CircleManager (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.maps.android.collections']/class[@name='CircleManager']/constructor[@name='CircleManager' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.maps.GoogleMap']]"
        [Register (".ctor", "(Lcom/google/android/gms/maps/GoogleMap;)V", "")]
        public unsafe CircleManager (global::Android.Gms.Maps.GoogleMap map) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object already backs this instance, for example when
            // Java created it and the runtime is building the managed peer; making a second Java
            // object here must be skipped.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null map becomes a null JNI reference; nothing is checked on the managed side,
                // so any rejection of null comes from the Java constructor.
                __args [0] = new JniArgumentValue ((map == null) ? IntPtr.Zero : ((global::Java.Lang.Object) map).Handle);
                // Passes the runtime type rather than typeof(CircleManager), so a managed subclass
                // has its own registered Java type constructed; the call yields a local reference
                // to the new Java object.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/android/gms/maps/GoogleMap;)V", this.GetType (), __args);
                // The wrapper takes over the local reference and must hold it before
                // FinishCreateInstance runs, because that step works on this instance's handle.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/google/android/gms/maps/GoogleMap;)V", this, __args);
            } finally {
              // Only the raw handle of map went to Java, so its wrapper is kept reachable until
              // the JNI call has finished; otherwise it could be collected mid-call.
              GC.KeepAlive (map);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls into getCollection; it stays null until the handler
        /// getter first runs.
        /// </summary>
        static Delegate? cb_getCollection_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// The Register attribute on GetCollection names this getter; the first call builds the
        /// delegate around n_GetCollection and later calls reuse the cached one.
        /// </summary>
        static Delegate GetGetCollection_Ljava_lang_String_Handler ()
        {
            if (cb_getCollection_Ljava_lang_String_ == null)
                cb_getCollection_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetCollection_Ljava_lang_String_);
            return cb_getCollection_Ljava_lang_String_;
        }

        /// <summary>
        /// Runs when Java calls getCollection on an object with a managed peer. It looks up that
        /// peer without taking ownership of the borrowed this reference and turns the Java string
        /// into a .NET string. It then calls the virtual GetCollection, so an override is honoured,
        /// and hands the result back as a fresh local reference for Java to own.
        /// </summary>
        static IntPtr n_GetCollection_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Google.Maps.Android.Collections.CircleManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A null Java string reference comes through as a null .NET string and is passed on as
            // it is.
            string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.GetCollection (p0));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.collections']/class[@name='CircleManager']/method[@name='getCollection' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("getCollection", "(Ljava/lang/String;)Lcom/google/maps/android/collections/MapObjectManager$Collection;", "GetGetCollection_Ljava_lang_String_Handler")]
        public virtual unsafe MapObjectManager.Collection? GetCollection (string? p0)
        {
            // Creates a local Java string reference, which the finally block deletes whether or
            // not the call throws, so repeated calls do not pile up local references.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // Invoked virtually by name and signature, so a Java override of getCollection is
                // the one that runs.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCollection.(Ljava/lang/String;)Lcom/google/maps/android/collections/MapObjectManager$Collection;", this, __args);
                // TransferLocalRef makes the returned wrapper own the local reference; a null Java
                // result comes back as null.
                return global::Java.Lang.Object.GetObject<MapObjectManager.Collection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Cached delegate through which Java's click callback on this listener reaches managed
        /// code.
        /// </summary>
        static Delegate? cb_onCircleClick_Lcom_google_android_gms_maps_model_Circle_;
#pragma warning disable 0169
        /// <summary>
        /// The Register attribute on OnCircleClick names this getter; it builds the delegate once
        /// and then returns the cached one.
        /// </summary>
        static Delegate GetOnCircleClick_Lcom_google_android_gms_maps_model_Circle_Handler ()
        {
            if (cb_onCircleClick_Lcom_google_android_gms_maps_model_Circle_ == null)
                cb_onCircleClick_Lcom_google_android_gms_maps_model_Circle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCircleClick_Lcom_google_android_gms_maps_model_Circle_);
            return cb_onCircleClick_Lcom_google_android_gms_maps_model_Circle_;
        }

        /// <summary>
        /// Runs when Java invokes onCircleClick on this object, as the map does for a registered
        /// circle-click listener. It resolves the manager and the circle wrappers from borrowed
        /// references and calls the virtual OnCircleClick, so managed overrides receive the click.
        /// </summary>
        static void n_OnCircleClick_Lcom_google_android_gms_maps_model_Circle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_circle)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Google.Maps.Android.Collections.CircleManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var circle = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.Circle> (native_circle, JniHandleOwnership.DoNotTransfer);
            // The null-forgiving operator only quiets the compiler; a null circle reference from
            // Java arrives here as null.
            __this.OnCircleClick (circle!);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.collections']/class[@name='CircleManager']/method[@name='onCircleClick' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.maps.model.Circle']]"
        [Register ("onCircleClick", "(Lcom/google/android/gms/maps/model/Circle;)V", "GetOnCircleClick_Lcom_google_android_gms_maps_model_Circle_Handler")]
        public virtual unsafe void OnCircleClick (global::Android.Gms.Maps.Model.Circle? circle)
        {
            // Calling this from .NET forwards the click to the Java implementation, which is where
            // any dispatch to a collection's listener happens.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null circle is passed to Java as a null reference.
                __args [0] = new JniArgumentValue ((circle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) circle).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("onCircleClick.(Lcom/google/android/gms/maps/model/Circle;)V", this, __args);
            } finally {
              // Keeps the circle wrapper alive until Java has returned, since only its handle
              // crossed over.
              GC.KeepAlive (circle);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to removeObjectFromMap.
        /// </summary>
        static Delegate? cb_removeObjectFromMap_Lcom_google_android_gms_maps_model_Circle_;
#pragma warning disable 0169
        /// <summary>
        /// The Register attribute on RemoveObjectFromMap names this getter; it creates the delegate
        /// on first use and then reuses it.
        /// </summary>
        static Delegate GetRemoveObjectFromMap_Lcom_google_android_gms_maps_model_Circle_Handler ()
        {
            if (cb_removeObjectFromMap_Lcom_google_android_gms_maps_model_Circle_ == null)
                cb_removeObjectFromMap_Lcom_google_android_gms_maps_model_Circle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveObjectFromMap_Lcom_google_android_gms_maps_model_Circle_);
            return cb_removeObjectFromMap_Lcom_google_android_gms_maps_model_Circle_;
        }

        /// <summary>
        /// Runs when Java calls removeObjectFromMap. It wraps the borrowed circle reference and
        /// calls the protected virtual, so a managed subclass can override how a circle leaves the
        /// map.
        /// </summary>
        static void n_RemoveObjectFromMap_Lcom_google_android_gms_maps_model_Circle_ (IntPtr jnienv, IntPtr native__this, IntPtr native__object)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Google.Maps.Android.Collections.CircleManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var @object = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.Circle> (native__object, JniHandleOwnership.DoNotTransfer);
            __this.RemoveObjectFromMap (@object!);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.collections']/class[@name='CircleManager']/method[@name='removeObjectFromMap' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.maps.model.Circle']]"
        [Register ("removeObjectFromMap", "(Lcom/google/android/gms/maps/model/Circle;)V", "GetRemoveObjectFromMap_Lcom_google_android_gms_maps_model_Circle_Handler")]
        protected virtual unsafe void RemoveObjectFromMap (global::Android.Gms.Maps.Model.Circle @object)
        {
            // Protected hook reached either from the Java side through the handler above or from a
            // subclass; it forwards to the Java method with a single circle argument.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The parameter is declared non-null, but a null still goes through as a null JNI
                // reference, and any check on it is left to Java.
                __args [0] = new JniArgumentValue ((@object == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("removeObjectFromMap.(Lcom/google/android/gms/maps/model/Circle;)V", this, __args);
            } finally {
              GC.KeepAlive (@object);
            }
        }

        /// <summary>
        /// One descriptor for the Java class, shared by every member above; it resolves the class
        /// and looks up and caches method IDs by the "name.signature" strings used in the calls.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/collections/CircleManager", typeof (CircleManager));

        // Metadata.xml XPath interface reference: path="/api/package[@name='com.google.maps.android.collections']/class[@name='CircleManager']/interface[@name='GoogleMap.OnCircleClickListener']"
        // Metadata.xml XPath class reference: path="/api/package[@name='com.google.maps.android.collections']/class[@name='CircleManager']/class[@name='Collection']"
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1060:MovePInvokesToNativeMethodsClass", Justification = "Automatically generated.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1705:LongAcronymsShouldBePascalCased", Justification = "Automatically generated.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1711:IdentifiersShouldNotHaveIncorrectSuffix", Justification = "Automatically generated.")]
        [global::Android.Runtime.Register("com/google/maps/android/collections/CircleManager$Collection", DoNotGenerateAcw=true)]
        public class Collection : MapObjectManager.Collection {
            /// <summary>
            /// JNI class handle for the inner Java class CircleManager$Collection; `new` hides the
            /// base collection's class_ref.
            /// </summary>
            internal new static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Gives the base machinery the inner class's descriptor, so calls resolve against
            /// CircleManager$Collection rather than MapObjectManager.Collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }

            /// <summary>
            /// With ThresholdType below, identifies the Java class and managed type this nested
            /// binding stands for when the live instance is a subclass.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Used when the runtime wraps an existing Java collection; transfer decides whether
            /// the given reference becomes owned by this wrapper.
            /// </summary>
            protected Collection (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.maps.android.collections']/class[@name='CircleManager']/class[@name='Collection']/constructor[@name='CircleManager.Collection' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.collections.CircleManager']]"
            [Register (".ctor", "(Lcom/google/maps/android/collections/CircleManager;)V", "")]
            public unsafe Collection (global::Google.Maps.Android.Collections.CircleManager __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Builds the constructor signature from the declaring type's JNI name; for
                // CircleManager this gives
                // "(Lcom/google/maps/android/collections/CircleManager;)V", which matches the
                // Register attribute. It runs before the early return but is used only when a Java
                // object is created.
                string __id = "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
                // A handle that is already set means Java created this object and the runtime is
                // only attaching the managed peer, so no second Java object is made.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The Java class is an inner class, so its constructor takes the owning
                    // CircleManager as its only argument; a null manager is passed through as a
                    // null reference.
                    __args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
                    // The runtime type is passed so a managed subclass of Collection has its own
                    // registered Java type constructed.
                    var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
                    // The handle must be set before FinishCreateInstance, which operates on this
                    // instance.
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
                } finally {
                    // Keeps the owning manager's wrapper alive until the Java constructor has
                    // returned.
                    GC.KeepAlive (__self);
                }
            }

            /// <summary>
            /// Cached delegate for Java calls to getCircles.
            /// </summary>
            static Delegate? cb_getCircles;
#pragma warning disable 0169
            /// <summary>
            /// The Register attribute on the Circles getter names this method; the delegate is
            /// created once and then reused.
            /// </summary>
            static Delegate GetGetCirclesHandler ()
            {
                if (cb_getCircles == null)
                    cb_getCircles = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCircles);
                return cb_getCircles;
            }

            /// <summary>
            /// Runs when Java calls getCircles. It reads the virtual Circles property, so an
            /// override supplies the value, and hands it to Java.
            /// </summary>
            static IntPtr n_GetCircles (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<CircleManager.Collection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Turns the managed collection into a Java collection local reference for Java to
                // own.
                return global::Android.Runtime.JavaCollection<global::Android.Gms.Maps.Model.Circle>.ToLocalJniHandle (__this.Circles);
            }
#pragma warning restore 0169

            // This method was automatically generated by, and is maintained by Xamarin.Android. If modified, to keep in sync, replace the return value with: virtual unsafe global::System.Collections.Generic.ICollection<global::Android.Gms.Maps.Model.Circle>
            // Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.collections']/class[@name='CircleManager']/class[@name='Collection']/method[@name='getCircles' and count(parameter)=0]"
            public virtual unsafe global::System.Collections.Generic.ICollection<global::Android.Gms.Maps.Model.Circle>? Circles {
                // The Register attribute sits on the getter rather than the property, because
                // getCircles maps to the get accessor alone.
                [Register ("getCircles", "()Ljava/util/Collection;", "GetGetCirclesHandler")]
                get {
                    const string __id = "getCircles.()Ljava/util/Collection;";
            		// getCircles takes no arguments, so a null argument pointer is passed.
            		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            		// Wraps the returned Java collection as an ICollection that owns the local
            		// reference; a null Java result becomes null.
            		return JavaCollection<global::Android.Gms.Maps.Model.Circle>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached delegate for Java calls to the one-argument addAll.
            /// </summary>
            static Delegate? cb_addAll_Ljava_util_Collection_;
#pragma warning disable 0169
            /// <summary>
            /// The Register attribute on AddAll(opts) names this getter; it builds the delegate
            /// once and then returns the cached one.
            /// </summary>
            static Delegate GetAddAll_Ljava_util_Collection_Handler ()
            {
                if (cb_addAll_Ljava_util_Collection_ == null)
                    cb_addAll_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddAll_Ljava_util_Collection_);
                return cb_addAll_Ljava_util_Collection_;
            }

            /// <summary>
            /// Runs when Java calls addAll(Collection). It wraps the borrowed Java collection as an
            /// ICollection of CircleOptions and calls the virtual AddAll, so a managed override
            /// sees the same options.
            /// </summary>
            static void n_AddAll_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_opts)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Google.Maps.Android.Collections.CircleManager.Collection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                var opts = global::Android.Runtime.JavaCollection<global::Android.Gms.Maps.Model.CircleOptions>.FromJniHandle (native_opts, JniHandleOwnership.DoNotTransfer);
                __this.AddAll (opts);
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.collections']/class[@name='CircleManager']/class[@name='Collection']/method[@name='addAll' and count(parameter)=1 and parameter[1][@type='java.util.Collection']]"
            [Register ("addAll", "(Ljava/util/Collection;)V", "GetAddAll_Ljava_util_Collection_Handler")]
            public virtual unsafe void AddAll (global::System.Collections.Generic.ICollection<global::Android.Gms.Maps.Model.CircleOptions>? opts)
            {
                // Makes a Java collection local reference from opts; the finally block deletes it
                // after the call.
                IntPtr native_opts = global::Android.Runtime.JavaCollection<global::Android.Gms.Maps.Model.CircleOptions>.ToLocalJniHandle (opts);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_opts);
                    // The one-argument form takes no visibility flag, so the Java overload with a
                    // single argument decides how visible the new circles are.
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("addAll.(Ljava/util/Collection;)V", this, __args);
                } finally {
                    // The local reference is deleted first, and the managed collection is then
                    // kept alive until this point.
                    JNIEnv.DeleteLocalRef (native_opts);
                    GC.KeepAlive (opts);
                }
            }

            /// <summary>
            /// Cached delegate for Java calls to the two-argument addAll that takes a visibility
            /// flag.
            /// </summary>
            static Delegate? cb_addAll_Ljava_util_Collection_Z;
#pragma warning disable 0169
            /// <summary>
            /// The Register attribute on AddAll(opts, defaultVisible) names this getter; it creates
            /// the delegate on first use.
            /// </summary>
            static Delegate GetAddAll_Ljava_util_Collection_ZHandler ()
            {
                if (cb_addAll_Ljava_util_Collection_Z == null)
                    cb_addAll_Ljava_util_Collection_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_AddAll_Ljava_util_Collection_Z);
                return cb_addAll_Ljava_util_Collection_Z;
            }

            /// <summary>
            /// Runs when Java calls addAll(Collection, boolean); the Java boolean arrives as a .NET
            /// bool and both values go to the virtual overload.
            /// </summary>
            static void n_AddAll_Ljava_util_Collection_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_opts, bool defaultVisible)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Google.Maps.Android.Collections.CircleManager.Collection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                var opts = global::Android.Runtime.JavaCollection<global::Android.Gms.Maps.Model.CircleOptions>.FromJniHandle (native_opts, JniHandleOwnership.DoNotTransfer);
                __this.AddAll (opts, defaultVisible);
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.collections']/class[@name='CircleManager']/class[@name='Collection']/method[@name='addAll' and count(parameter)=2 and parameter[1][@type='java.util.Collection'] and parameter[2][@type='boolean']]"
            [Register ("addAll", "(Ljava/util/Collection;Z)V", "GetAddAll_Ljava_util_Collection_ZHandler")]
            public virtual unsafe void AddAll (global::System.Collections.Generic.ICollection<global::Android.Gms.Maps.Model.CircleOptions>? opts, bool defaultVisible)
            {
                // The Java collection is made first, and its local reference is released in
                // finally even if the invoke throws.
                IntPtr native_opts = global::Android.Runtime.JavaCollection<global::Android.Gms.Maps.Model.CircleOptions>.ToLocalJniHandle (opts);
                try {
                    // Two slots are needed: slot 0 holds the collection reference and slot 1 holds
                    // the boolean, in the order of the "(Ljava/util/Collection;Z)V" signature.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue (native_opts);
                    __args [1] = new JniArgumentValue (defaultVisible);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("addAll.(Ljava/util/Collection;Z)V", this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_opts);
                    GC.KeepAlive (opts);
                }
            }

            /// <summary>
            /// Cached delegate for Java calls to addCircle.
            /// </summary>
            static Delegate? cb_addCircle_Lcom_google_android_gms_maps_model_CircleOptions_;
#pragma warning disable 0169
            /// <summary>
            /// The Register attribute on AddCircle names this getter; the delegate is built once
            /// and then reused.
            /// </summary>
            static Delegate GetAddCircle_Lcom_google_android_gms_maps_model_CircleOptions_Handler ()
            {
                if (cb_addCircle_Lcom_google_android_gms_maps_model_CircleOptions_ == null)
                    cb_addCircle_Lcom_google_android_gms_maps_model_CircleOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddCircle_Lcom_google_android_gms_maps_model_CircleOptions_);
                return cb_addCircle_Lcom_google_android_gms_maps_model_CircleOptions_;
            }

            /// <summary>
            /// Runs when Java calls addCircle. It wraps the borrowed options, calls the virtual
            /// AddCircle and returns the resulting circle as a new local reference for Java.
            /// </summary>
            static IntPtr n_AddCircle_Lcom_google_android_gms_maps_model_CircleOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_opts)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Google.Maps.Android.Collections.CircleManager.Collection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                var opts = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.CircleOptions> (native_opts, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.AddCircle (opts!));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.collections']/class[@name='CircleManager']/class[@name='Collection']/method[@name='addCircle' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.maps.model.CircleOptions']]"
            [Register ("addCircle", "(Lcom/google/android/gms/maps/model/CircleOptions;)Lcom/google/android/gms/maps/model/Circle;", "GetAddCircle_Lcom_google_android_gms_maps_model_CircleOptions_Handler")]
            public virtual unsafe global::Android.Gms.Maps.Model.Circle? AddCircle (global::Android.Gms.Maps.Model.CircleOptions? opts)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null options object is passed to Java as a null reference, so any handling
                    // of it happens in Java.
                    __args [0] = new JniArgumentValue ((opts == null) ? IntPtr.Zero : ((global::Java.Lang.Object) opts).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addCircle.(Lcom/google/android/gms/maps/model/CircleOptions;)Lcom/google/android/gms/maps/model/Circle;", this, __args);
                    // The returned circle wrapper takes ownership of the local reference; a null
                    // result from Java comes back as null.
                    return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.Circle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (opts);
                }
            }

            /// <summary>
            /// Cached delegate for Java calls to hideAll.
            /// </summary>
            static Delegate? cb_hideAll;
#pragma warning disable 0169
            /// <summary>
            /// The Register attribute on HideAll names this getter, which creates the delegate
            /// once.
            /// </summary>
            static Delegate GetHideAllHandler ()
            {
                if (cb_hideAll == null)
                    cb_hideAll = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_HideAll);
                return cb_hideAll;
            }

            /// <summary>
            /// Runs when Java calls hideAll and forwards to the virtual HideAll so an override can
            /// act.
            /// </summary>
            static void n_HideAll (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Google.Maps.Android.Collections.CircleManager.Collection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                __this.HideAll ();
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.collections']/class[@name='CircleManager']/class[@name='Collection']/method[@name='hideAll' and count(parameter)=0]"
            [Register ("hideAll", "()V", "GetHideAllHandler")]
            public virtual unsafe void HideAll ()
            {
                // hideAll takes no arguments, so a null argument pointer is passed.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("hideAll.()V", this, null);
            }

            /// <summary>
            /// Cached delegate for Java calls to remove.
            /// </summary>
            static Delegate? cb_remove_Lcom_google_android_gms_maps_model_Circle_;
#pragma warning disable 0169
            /// <summary>
            /// The Register attribute on Remove names this getter; the delegate is made on first
            /// use.
            /// </summary>
            static Delegate GetRemove_Lcom_google_android_gms_maps_model_Circle_Handler ()
            {
                if (cb_remove_Lcom_google_android_gms_maps_model_Circle_ == null)
                    cb_remove_Lcom_google_android_gms_maps_model_Circle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Remove_Lcom_google_android_gms_maps_model_Circle_);
                return cb_remove_Lcom_google_android_gms_maps_model_Circle_;
            }

            /// <summary>
            /// Runs when Java calls remove(Circle). It returns the managed override's bool to Java
            /// as the method's boolean result.
            /// </summary>
            static bool n_Remove_Lcom_google_android_gms_maps_model_Circle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_circle)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Google.Maps.Android.Collections.CircleManager.Collection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                var circle = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.Circle> (native_circle, JniHandleOwnership.DoNotTransfer);
                return __this.Remove (circle!);
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.collections']/class[@name='CircleManager']/class[@name='Collection']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.maps.model.Circle']]"
            [Register ("remove", "(Lcom/google/android/gms/maps/model/Circle;)Z", "GetRemove_Lcom_google_android_gms_maps_model_Circle_Handler")]
            public virtual unsafe bool Remove (global::Android.Gms.Maps.Model.Circle? circle)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((circle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) circle).Handle);
                    // Passes Java's boolean result back unchanged; the "Z" at the end of the
                    // signature is what makes this a Boolean-returning invoke.
                    return _members.InstanceMethods.InvokeVirtualBooleanMethod ("remove.(Lcom/google/android/gms/maps/model/Circle;)Z", this, __args);
                } finally {
                    GC.KeepAlive (circle);
                }
            }

            /// <summary>
            /// Cached delegate for Java calls to setOnCircleClickListener.
            /// </summary>
            static Delegate? cb_setOnCircleClickListener_Lcom_google_android_gms_maps_GoogleMap_OnCircleClickListener_;
#pragma warning disable 0169
            /// <summary>
            /// The Register attribute on SetOnCircleClickListener names this getter, which builds
            /// the delegate once.
            /// </summary>
            static Delegate GetSetOnCircleClickListener_Lcom_google_android_gms_maps_GoogleMap_OnCircleClickListener_Handler ()
            {
                if (cb_setOnCircleClickListener_Lcom_google_android_gms_maps_GoogleMap_OnCircleClickListener_ == null)
                    cb_setOnCircleClickListener_Lcom_google_android_gms_maps_GoogleMap_OnCircleClickListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnCircleClickListener_Lcom_google_android_gms_maps_GoogleMap_OnCircleClickListener_);
                return cb_setOnCircleClickListener_Lcom_google_android_gms_maps_GoogleMap_OnCircleClickListener_;
            }

            /// <summary>
            /// Runs when Java sets a listener. It resolves the Java listener as a managed
            /// IOnCircleClickListener and calls the virtual setter.
            /// </summary>
            static void n_SetOnCircleClickListener_Lcom_google_android_gms_maps_GoogleMap_OnCircleClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_circleClickListener)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Google.Maps.Android.Collections.CircleManager.Collection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                var circleClickListener = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.GoogleMap.IOnCircleClickListener> (native_circleClickListener, JniHandleOwnership.DoNotTransfer);
                __this.SetOnCircleClickListener (circleClickListener!);
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.collections']/class[@name='CircleManager']/class[@name='Collection']/method[@name='setOnCircleClickListener' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.maps.GoogleMap.OnCircleClickListener']]"
            [Register ("setOnCircleClickListener", "(Lcom/google/android/gms/maps/GoogleMap$OnCircleClickListener;)V", "GetSetOnCircleClickListener_Lcom_google_android_gms_maps_GoogleMap_OnCircleClickListener_Handler")]
            public virtual unsafe void SetOnCircleClickListener (global::Android.Gms.Maps.GoogleMap.IOnCircleClickListener? circleClickListener)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The cast to Java.Lang.Object means a non-null listener must be a Java-backed
                    // object, such as one derived from Java.Lang.Object; any other implementation
                    // throws InvalidCastException here before Java is reached.
                    __args [0] = new JniArgumentValue ((circleClickListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) circleClickListener).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setOnCircleClickListener.(Lcom/google/android/gms/maps/GoogleMap$OnCircleClickListener;)V", this, __args);
                } finally {
                    // Keeps the listener's wrapper alive until the Java call returns; after that,
                    // Java's own reference to the listener holds it.
                    GC.KeepAlive (circleClickListener);
                }
            }

            /// <summary>
            /// Cached delegate for Java calls to showAll.
            /// </summary>
            static Delegate? cb_showAll;
#pragma warning disable 0169
            /// <summary>
            /// The Register attribute on ShowAll names this getter, which creates the delegate on
            /// first use.
            /// </summary>
            static Delegate GetShowAllHandler ()
            {
                if (cb_showAll == null)
                    cb_showAll = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ShowAll);
                return cb_showAll;
            }

            /// <summary>
            /// Runs when Java calls showAll and forwards to the virtual ShowAll.
            /// </summary>
            static void n_ShowAll (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Google.Maps.Android.Collections.CircleManager.Collection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                __this.ShowAll ();
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.collections']/class[@name='CircleManager']/class[@name='Collection']/method[@name='showAll' and count(parameter)=0]"
            [Register ("showAll", "()V", "GetShowAllHandler")]
            public virtual unsafe void ShowAll ()
            {
                // showAll takes no arguments, so no argument array is passed.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("showAll.()V", this, null);
            }

            /// <summary>
            /// Descriptor for the inner Java class, named with "$" as JNI requires for nested
            /// classes and shared by every member of Collection.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/collections/CircleManager$Collection", typeof (Collection));
        }
    }
}
