/*
 * Binds the Java GroundOverlayManager, a MapObjectManager for ground overlays that also listens
 * for ground-overlay clicks, together with the calling side of its nested Collection. Each member
 * packs its arguments into a stack-allocated JniArgumentValue array and calls the Java method
 * named by its name-and-signature string through the shared static _members table. It then frees
 * or keeps alive what it passed and wraps any returned local reference. In the other direction,
 * the cached delegates and static n_ methods named in each Register attribute let Java calls land
 * on the managed virtual members.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;

namespace Google.Maps.Android.Collections
{
    /// <summary>
    /// All the Google Maps Android API APIs operating on <see cref="GroundOverlay"/>s are provided in this class.
    /// </summary>
    [Register("com/google/maps/android/collections/GroundOverlayManager", DoNotGenerateAcw = true)]
    public partial class GroundOverlayManager : MapObjectManager, global::Android.Gms.Maps.GoogleMap.IOnGroundOverlayClickListener
    {
        /// <summary>
        /// Peer member table for the Java GroundOverlayManager class; the constructor and the
        /// invokes of the outer class, apart from the nested Collection, resolve their methods
        /// through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/google/maps/android/collections/GroundOverlayManager", typeof (GroundOverlayManager));

        /// <summary>
        /// JNI handle of the bound Java manager class, read from the same peer table.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report this binding's Java class handle and managed
        /// type to the Java.Lang.Object base class.
        /// </summary>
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
        /// Wraps an existing Java manager instance; transfer states whether the new peer takes over
        /// the given reference.
        /// </summary>
        protected GroundOverlayManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a Java GroundOverlayManager for the given map, which is passed as the
        /// constructor's only argument.
        /// </summary>
        [Register(".ctor", "(Lcom/google/android/gms/maps/GoogleMap;)V", "")]
        public unsafe GroundOverlayManager(global::Android.Gms.Maps.GoogleMap? map) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Unlike the Collection constructor, the signature here is a constant because it does
            // not depend on an enclosing type.
            const string __id = "(Lcom/google/android/gms/maps/GoogleMap;)V";
            // A nonzero Handle means this peer is already bound to a Java object, so no second
            // Java manager is created.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null map is sent as a null reference; otherwise the cast to Java.Lang.Object
                // exposes its Handle.
                __args[0] = new JniArgumentValue(((map == null) ? IntPtr.Zero : ((global::Java.Lang.Object)map).Handle));
                // Same three steps as the Collection constructor: allocate the Java object, bind
                // this peer and release the local reference, then run the Java constructor.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Keeps the map's peer and its handle alive until the JNI calls above have
                // finished.
                GC.KeepAlive(map);
            }
        }

        /// <summary>
        /// Cached delegate for the getCollection callback, created on the first request and reused
        /// afterwards.
        /// </summary>
        static Delegate? cb_getCollection_Ljava_lang_String_;
        static Delegate GetGetCollection_Ljava_lang_String_Handler()
        {
            if (cb_getCollection_Ljava_lang_String_ == null)
                cb_getCollection_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_GetCollection_Ljava_lang_String_);
            return cb_getCollection_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed entry for getCollection. The Java string becomes a managed string while
        /// the caller keeps its reference, the possibly overridden GetCollection runs, and its
        /// result goes back as a local reference.
        /// </summary>
        static IntPtr n_GetCollection_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<GroundOverlayManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetCollection(p0));
        }

        /// <summary>
        /// Asks Java for the collection that matches the string p0. The result is typed as the base
        /// MapObjectManager.Collection, so ground-overlay members need a cast to
        /// GroundOverlayManager.Collection.
        /// </summary>
        [Register("getCollection", "(Ljava/lang/String;)Lcom/google/maps/android/collections/MapObjectManager$Collection;", "GetGetCollection_Ljava_lang_String_Handler")]
        public virtual unsafe MapObjectManager.Collection? GetCollection(string? p0)
        {
            const string __id = "getCollection.(Ljava/lang/String;)Lcom/google/maps/android/collections/MapObjectManager$Collection;";
            // Creates a Java string local reference for the argument, which the finally block
            // releases.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // TransferLocalRef gives the returned local reference to the wrapper, so no
                // separate delete is needed for it.
                return global::Java.Lang.Object.GetObject<MapObjectManager.Collection>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs even when the Java call throws, so each call frees its string reference and
                // repeated calls do not pile up local references.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Passes a click on a ground overlay to this manager's Java onGroundOverlayClick, which
        /// has a void JNI signature.
        /// </summary>
        [Register("onGroundOverlayClick", "(Lcom/google/android/gms/maps/model/GroundOverlay;)V", "GetOnGroundOverlayClick_Lcom_google_android_gms_maps_model_GroundOverlay_Handler")]
        public virtual unsafe void OnGroundOverlayClick(GroundOverlay? groundOverlay)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null overlay is sent as a null reference; otherwise the cast to
                // Java.Lang.Object exposes its Handle.
                __args[0] = new JniArgumentValue(((groundOverlay == null) ? IntPtr.Zero : ((global::Java.Lang.Object)groundOverlay).Handle));
                _members.InstanceMethods.InvokeVirtualVoidMethod("onGroundOverlayClick.(Lcom/google/android/gms/maps/model/GroundOverlay;)V", this, __args);
            }
            finally
            {
                // Keeps the overlay's peer alive until the JNI call has finished.
                GC.KeepAlive(groundOverlay);
            }
        }

        /// <summary>
        /// Cached delegate for the onGroundOverlayClick callback, created on the first request and
        /// reused afterwards.
        /// </summary>
        static Delegate? cb_onGroundOverlayClick_Lcom_google_android_gms_maps_model_GroundOverlay_;
        static Delegate GetOnGroundOverlayClick_Lcom_google_android_gms_maps_model_GroundOverlay_Handler()
        {
            if (cb_onGroundOverlayClick_Lcom_google_android_gms_maps_model_GroundOverlay_ == null)
                cb_onGroundOverlayClick_Lcom_google_android_gms_maps_model_GroundOverlay_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_OnGroundOverlayClick_Lcom_google_android_gms_maps_model_GroundOverlay_);
            return cb_onGroundOverlayClick_Lcom_google_android_gms_maps_model_GroundOverlay_;
        }

        /// <summary>
        /// Called when Java invokes onGroundOverlayClick on this manager and routes the call to the
        /// managed virtual method. A managed override that does not call the base method therefore
        /// keeps the Java implementation from running.
        /// </summary>
        static void n_OnGroundOverlayClick_Lcom_google_android_gms_maps_model_GroundOverlay_(IntPtr jnienv, IntPtr native__this, IntPtr native_groundOverlay)
        {
            var __this = global::Java.Lang.Object.GetObject<GroundOverlayManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var groundOverlay = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.GroundOverlay>(native_groundOverlay, JniHandleOwnership.DoNotTransfer);
            __this.OnGroundOverlayClick(groundOverlay);
        }

        static Delegate? cb_removeObjectFromMap_Lcom_google_android_gms_maps_model_GroundOverlay_;
        static Delegate GetRemoveObjectFromMap_Lcom_google_android_gms_maps_model_GroundOverlay_Handler()
        {
            if (cb_removeObjectFromMap_Lcom_google_android_gms_maps_model_GroundOverlay_ == null)
                cb_removeObjectFromMap_Lcom_google_android_gms_maps_model_GroundOverlay_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_RemoveObjectFromMap_Lcom_google_android_gms_maps_model_GroundOverlay_);
            return cb_removeObjectFromMap_Lcom_google_android_gms_maps_model_GroundOverlay_;
        }

        /// <summary>
        /// Lets the Java side reach a managed override of RemoveObjectFromMap; the overlay is
        /// looked up without taking over Java's reference.
        /// </summary>
        static void n_RemoveObjectFromMap_Lcom_google_android_gms_maps_model_GroundOverlay_(IntPtr jnienv, IntPtr native__this, IntPtr native__object)
        {
            var __this = global::Java.Lang.Object.GetObject<GroundOverlayManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var @object = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.GroundOverlay>(native__object, JniHandleOwnership.DoNotTransfer);
            __this.RemoveObjectFromMap(@object);
        }

        /// <summary>
        /// Calls the Java removeObjectFromMap with the given overlay. Being protected, it is
        /// reachable from this class, its subclasses and the Java callback above.
        /// </summary>
        [Register("removeObjectFromMap", "(Lcom/google/android/gms/maps/model/GroundOverlay;)V", "GetRemoveObjectFromMap_Lcom_google_android_gms_maps_model_GroundOverlay_Handler")]
        protected virtual unsafe void RemoveObjectFromMap(GroundOverlay? @object)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null overlay is sent as a null reference; otherwise the cast to
                // Java.Lang.Object exposes its Handle.
                __args[0] = new JniArgumentValue(((@object == null) ? IntPtr.Zero : ((global::Java.Lang.Object)@object).Handle));
                _members.InstanceMethods.InvokeVirtualVoidMethod("removeObjectFromMap.(Lcom/google/android/gms/maps/model/GroundOverlay;)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(@object);
            }
        }

        [Register("com/google/maps/android/collections/GroundOverlayManager$Collection", DoNotGenerateAcw = true)]
        public partial class Collection : MapObjectManager.Collection
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.collections']/class[@name='GroundOverlayManager.Collection']/method[@name='getGroundOverlays' and count(parameter)=0]"
            public virtual unsafe global::System.Collections.Generic.ICollection<global::Android.Gms.Maps.Model.GroundOverlay> GroundOverlays
            {
                // Each read calls the Java getGroundOverlays and wraps the returned
                // java.util.Collection as a managed ICollection that owns that local reference.
                // The null-forgiving operator treats the result as non-null.
                [Register("getGroundOverlays", "()Ljava/util/Collection;", "GetGetGroundOverlaysHandler")]
                get
                {
                    const string __id = "getGroundOverlays.()Ljava/util/Collection;";
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    return global::Android.Runtime.JavaCollection<global::Android.Gms.Maps.Model.GroundOverlay>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.collections']/class[@name='GroundOverlayManager.Collection']/method[@name='addAll' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;com.google.android.gms.maps.model.GroundOverlayOptions&gt;']]"
            [Register("addAll", "(Ljava/util/Collection;)V", "GetAddAll_Ljava_util_Collection_Handler")]
            public virtual unsafe void AddAll(global::System.Collections.Generic.ICollection<global::Android.Gms.Maps.Model.GroundOverlayOptions> opts)
            {
                const string __id = "addAll.(Ljava/util/Collection;)V";
                // Converts the managed options into a Java collection local reference, which the
                // finally block deletes once the call returns; opts is kept alive until then.
                var native_opts = global::Android.Runtime.JavaCollection<global::Android.Gms.Maps.Model.GroundOverlayOptions>.ToLocalJniHandle(opts);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_opts);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_opts);
                    GC.KeepAlive(opts);
                }
            }
            /// <summary>
            /// Cached delegate for the two-argument addAll callback, created on the first request
            /// and reused afterwards.
            /// </summary>
            static Delegate? cb_addAll_Ljava_util_Collection_Z;
            static Delegate GetAddAll_Ljava_util_Collection_ZHandler()
            {
                if (cb_addAll_Ljava_util_Collection_Z == null)
                    cb_addAll_Ljava_util_Collection_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_V)n_AddAll_Ljava_util_Collection_Z);
                return cb_addAll_Ljava_util_Collection_Z;
            }

            /// <summary>
            /// Java callback for addAll with a visibility flag; the JNI boolean arrives as a bool
            /// and is passed unchanged to the managed overload.
            /// </summary>
            static void n_AddAll_Ljava_util_Collection_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_opts, bool defaultVisible)
            {
                var __this = global::Java.Lang.Object.GetObject<GroundOverlayManager.Collection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                var opts = global::Android.Runtime.JavaCollection<global::Android.Gms.Maps.Model.GroundOverlayOptions>.FromJniHandle(native_opts, JniHandleOwnership.DoNotTransfer)!;
                __this.AddAll(opts, defaultVisible);
            }

            /// <summary>
            /// Passes defaultVisible as the second argument, marked Z in the signature; that
            /// signature is what tells the two AddAll overloads apart in Java.
            /// </summary>
            [Register("addAll", "(Ljava/util/Collection;Z)V", "GetAddAll_Ljava_util_Collection_ZHandler")]
            public virtual unsafe void AddAll(global::System.Collections.Generic.ICollection<global::Android.Gms.Maps.Model.GroundOverlayOptions> opts, bool defaultVisible)
            {
                const string __id = "addAll.(Ljava/util/Collection;Z)V";
                var native_opts = global::Android.Runtime.JavaCollection<global::Android.Gms.Maps.Model.GroundOverlayOptions>.ToLocalJniHandle(opts);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                    __args[0] = new JniArgumentValue(native_opts);
                    __args[1] = new JniArgumentValue(defaultVisible);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Deletes the Java collection reference even if the call throws, then keeps
                    // opts alive until this point.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_opts);
                    GC.KeepAlive(opts);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.collections']/class[@name='GroundOverlayManager.Collection']/method[@name='addGroundOverlay' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.maps.model.GroundOverlayOptions']]"
            [Register("addGroundOverlay", "(Lcom/google/android/gms/maps/model/GroundOverlayOptions;)Lcom/google/android/gms/maps/model/GroundOverlay;", "GetAddGroundOverlay_Lcom_google_android_gms_maps_model_GroundOverlayOptions_Handler")]
            public virtual unsafe global::Android.Gms.Maps.Model.GroundOverlay? AddGroundOverlay(global::Android.Gms.Maps.Model.GroundOverlayOptions? opts)
            {
                // Creates one overlay from opts through Java and returns the managed wrapper,
                // which takes over the returned local reference.
                const string __id = "addGroundOverlay.(Lcom/google/android/gms/maps/model/GroundOverlayOptions;)Lcom/google/android/gms/maps/model/GroundOverlay;";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A null opts is sent as a null reference; otherwise the cast to
                    // Java.Lang.Object exposes its Handle.
                    __args[0] = new JniArgumentValue(((opts == null) ? IntPtr.Zero : ((global::Java.Lang.Object)opts).Handle));
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.GroundOverlay>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    GC.KeepAlive(opts);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.collections']/class[@name='GroundOverlayManager.Collection']/method[@name='hideAll' and count(parameter)=0]"
            [Register("hideAll", "()V", "GetHideAllHandler")]
            public virtual unsafe void HideAll()
            {
                // The Java method takes no parameters, so null is passed in place of an argument
                // array.
                const string __id = "hideAll.()V";
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.collections']/class[@name='GroundOverlayManager.Collection']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.maps.model.GroundOverlay']]"
            [Register("remove", "(Lcom/google/android/gms/maps/model/GroundOverlay;)Z", "GetRemove_Lcom_google_android_gms_maps_model_GroundOverlay_Handler")]
            public virtual unsafe bool Remove(global::Android.Gms.Maps.Model.GroundOverlay? groundOverlay)
            {
                const string __id = "remove.(Lcom/google/android/gms/maps/model/GroundOverlay;)Z";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(((groundOverlay == null) ? IntPtr.Zero : ((global::Java.Lang.Object)groundOverlay).Handle));
                    // The boolean result of the Java remove is returned unchanged.
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
                    return __rm;
                }
                finally
                {
                    GC.KeepAlive(groundOverlay);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.collections']/class[@name='GroundOverlayManager.Collection']/method[@name='setOnGroundOverlayClickListener' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.maps.GoogleMap.OnGroundOverlayClickListener']]"
            [Register("setOnGroundOverlayClickListener", "(Lcom/google/android/gms/maps/GoogleMap$OnGroundOverlayClickListener;)V", "GetSetOnGroundOverlayClickListener_Lcom_google_android_gms_maps_GoogleMap_OnGroundOverlayClickListener_Handler")]
            public virtual unsafe void SetOnGroundOverlayClickListener(global::Android.Gms.Maps.GoogleMap.IOnGroundOverlayClickListener? groundOverlayClickListener)
            {
                const string __id = "setOnGroundOverlayClickListener.(Lcom/google/android/gms/maps/GoogleMap$OnGroundOverlayClickListener;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A listener implementation that is not a Java.Lang.Object makes this cast
                    // throw InvalidCastException before any JNI call; a null listener is sent as a
                    // null reference.
                    __args[0] = new JniArgumentValue(((groundOverlayClickListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object)groundOverlayClickListener).Handle));
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Keeps the listener's peer alive until the JNI call has finished.
                    GC.KeepAlive(groundOverlayClickListener);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.collections']/class[@name='GroundOverlayManager.Collection']/method[@name='showAll' and count(parameter)=0]"
            [Register("showAll", "()V", "GetShowAllHandler")]
            public virtual unsafe void ShowAll()
            {
                // The Java method takes no parameters, so null is passed in place of an argument
                // array.
                const string __id = "showAll.()V";
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
            }
        }
    }
}
