/*
 * Receives calls that Java makes on a GroundOverlayManager.Collection and routes them to the
 * managed virtual members declared in the other part of this partial class, so a managed subclass
 * that overrides one of them is what Java reaches. Each entry point pairs a lazily cached delegate
 * getter with a static n_ method. The getter's name is the third argument of the matching Register
 * attribute. The n_ method turns the JNI receiver and arguments into managed peers, calls the
 * member and converts any result back into a JNI handle. The static _members table binds the type
 * to its Java class, and the public constructor creates the Java object for a given outer manager.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;

namespace Google.Maps.Android.Collections
{
    public partial class GroundOverlayManager : MapObjectManager, global::Android.Gms.Maps.GoogleMap.IOnGroundOverlayClickListener
    {
        public partial class Collection : MapObjectManager.Collection
        {
            /// <summary>
            /// Cached delegate, shared by all instances, that stays null until the runtime first
            /// asks for the getGroundOverlays handler.
            /// </summary>
            static Delegate? cb_getGroundOverlays;
            /// <summary>
            /// Creates the delegate on the first request and returns the same instance afterwards;
            /// JNINativeWrapper.CreateDelegate wraps n_GetGroundOverlays so the runtime can bind it
            /// to the Java method. Every other Get...Handler method below follows this pattern.
            /// </summary>
            static Delegate GetGetGroundOverlaysHandler()
            {
                if (cb_getGroundOverlays == null)
                    cb_getGroundOverlays = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetGroundOverlays);
                return cb_getGroundOverlays;
            }

            /// <summary>
            /// Finds the managed peer for the Java receiver, reads its GroundOverlays property (a
            /// managed override if one exists) and gives the result back to Java as a new local
            /// reference to a Java collection.
            /// </summary>
            static IntPtr n_GetGroundOverlays(IntPtr jnienv, IntPtr native__this)
            {
                // DoNotTransfer leaves the caller's reference with Java, and the null-forgiving
                // operator treats the receiver's peer as present.
                var __this = global::Java.Lang.Object.GetObject<GroundOverlayManager.Collection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return JavaCollection<GroundOverlay>.ToLocalJniHandle(__this.GroundOverlays);
            }

            static Delegate? cb_addAll_Ljava_util_Collection_;
            static Delegate GetAddAll_Ljava_util_Collection_Handler()
            {
                if (cb_addAll_Ljava_util_Collection_ == null)
                    cb_addAll_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_AddAll_Ljava_util_Collection_);
                return cb_addAll_Ljava_util_Collection_;
            }

            static void n_AddAll_Ljava_util_Collection_(IntPtr jnienv, IntPtr native__this, IntPtr native_opts)
            {
                var __this = global::Java.Lang.Object.GetObject<GroundOverlayManager.Collection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Wraps the incoming java.util.Collection of options as a managed ICollection
                // without taking over the caller's reference, then hands it to AddAll.
                var opts = global::Android.Runtime.JavaCollection<global::Android.Gms.Maps.Model.GroundOverlayOptions>.FromJniHandle(native_opts, JniHandleOwnership.DoNotTransfer)!;
                __this.AddAll(opts);
            }

            static Delegate? cb_addGroundOverlay_Lcom_google_android_gms_maps_model_GroundOverlayOptions_;
            static Delegate GetAddGroundOverlay_Lcom_google_android_gms_maps_model_GroundOverlayOptions_Handler()
            {
                if (cb_addGroundOverlay_Lcom_google_android_gms_maps_model_GroundOverlayOptions_ == null)
                    cb_addGroundOverlay_Lcom_google_android_gms_maps_model_GroundOverlayOptions_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_AddGroundOverlay_Lcom_google_android_gms_maps_model_GroundOverlayOptions_);
                return cb_addGroundOverlay_Lcom_google_android_gms_maps_model_GroundOverlayOptions_;
            }

            static IntPtr n_AddGroundOverlay_Lcom_google_android_gms_maps_model_GroundOverlayOptions_(IntPtr jnienv, IntPtr native__this, IntPtr native_opts)
            {
                var __this = global::Java.Lang.Object.GetObject<GroundOverlayManager.Collection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                var opts = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.GroundOverlayOptions>(native_opts, JniHandleOwnership.DoNotTransfer)!;
                // The GroundOverlay produced by AddGroundOverlay is returned to Java as a local
                // JNI reference.
                return JNIEnv.ToLocalJniHandle(__this.AddGroundOverlay(opts));
            }

            static Delegate? cb_hideAll;
            static Delegate GetHideAllHandler()
            {
                if (cb_hideAll == null)
                    cb_hideAll = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_HideAll);
                return cb_hideAll;
            }

            static void n_HideAll(IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<GroundOverlayManager.Collection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                __this.HideAll();
            }

            static Delegate? cb_remove_Lcom_google_android_gms_maps_model_GroundOverlay_;
            static Delegate GetRemove_Lcom_google_android_gms_maps_model_GroundOverlay_Handler()
            {
                if (cb_remove_Lcom_google_android_gms_maps_model_GroundOverlay_ == null)
                    cb_remove_Lcom_google_android_gms_maps_model_GroundOverlay_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_Remove_Lcom_google_android_gms_maps_model_GroundOverlay_);
                return cb_remove_Lcom_google_android_gms_maps_model_GroundOverlay_;
            }

            static bool n_Remove_Lcom_google_android_gms_maps_model_GroundOverlay_(IntPtr jnienv, IntPtr native__this, IntPtr native_groundOverlay)
            {
                var __this = global::Java.Lang.Object.GetObject<GroundOverlayManager.Collection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // The overlay is left nullable here, unlike the receiver, matching the nullable
                // parameter of Remove.
                var groundOverlay = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.GroundOverlay>(native_groundOverlay, JniHandleOwnership.DoNotTransfer);
                // The managed bool is returned directly as the JNI boolean result of remove.
                return __this.Remove(groundOverlay);
            }

            static Delegate? cb_setOnGroundOverlayClickListener_Lcom_google_android_gms_maps_GoogleMap_OnGroundOverlayClickListener_;
            static Delegate GetSetOnGroundOverlayClickListener_Lcom_google_android_gms_maps_GoogleMap_OnGroundOverlayClickListener_Handler()
            {
                if (cb_setOnGroundOverlayClickListener_Lcom_google_android_gms_maps_GoogleMap_OnGroundOverlayClickListener_ == null)
                    cb_setOnGroundOverlayClickListener_Lcom_google_android_gms_maps_GoogleMap_OnGroundOverlayClickListener_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetOnGroundOverlayClickListener_Lcom_google_android_gms_maps_GoogleMap_OnGroundOverlayClickListener_);
                return cb_setOnGroundOverlayClickListener_Lcom_google_android_gms_maps_GoogleMap_OnGroundOverlayClickListener_;
            }

            static void n_SetOnGroundOverlayClickListener_Lcom_google_android_gms_maps_GoogleMap_OnGroundOverlayClickListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_groundOverlayClickListener)
            {
                var __this = global::Java.Lang.Object.GetObject<GroundOverlayManager.Collection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // The listener is looked up through the IOnGroundOverlayClickListener interface
                // and passed on as nullable, matching SetOnGroundOverlayClickListener.
                var groundOverlayClickListener = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.GoogleMap.IOnGroundOverlayClickListener>(native_groundOverlayClickListener, JniHandleOwnership.DoNotTransfer);
                __this.SetOnGroundOverlayClickListener(groundOverlayClickListener);
            }

            static Delegate? cb_showAll;
            static Delegate GetShowAllHandler()
            {
                if (cb_showAll == null)
                    cb_showAll = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_ShowAll);
                return cb_showAll;
            }

            static void n_ShowAll(IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<GroundOverlayManager.Collection>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                __this.ShowAll();
            }

            /// <summary>
            /// Peer member table for the Java class GroundOverlayManager$Collection, where the $
            /// marks a nested Java class; every InstanceMethods call in the other part of this
            /// class resolves its method through it.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/google/maps/android/collections/GroundOverlayManager$Collection", typeof (Collection));

            /// <summary>
            /// JNI handle of the bound Java class, read from the same peer table.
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
            /// Wraps an already existing Java object; transfer states whether the new peer takes
            /// over the given reference.
            /// </summary>
            protected Collection(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Creates a new Java Collection for the outer manager __self, which the Java
            /// constructor takes as its only argument.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute(".ctor", "(Lcom/google/maps/android/collections/GroundOverlayManager;)V", "")]
            public unsafe Collection(GroundOverlayManager __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // The signature is built from the declaring type's registered Java name, which for
                // GroundOverlayManager gives
                // (Lcom/google/maps/android/collections/GroundOverlayManager;)V, the same string
                // as in the Register attribute above.
                string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName(GetType().DeclaringType) + ";)V";
                // A nonzero Handle means this peer is already bound to a Java object, so no second
                // Java instance is created.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    // StartCreateInstance allocates the Java object, and SetHandle binds this peer
                    // to it and releases the local reference. Only then does FinishCreateInstance
                    // run the Java constructor, so the peer is already bound while that
                    // constructor runs.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null outer manager is passed to Java as a null reference.
                    __args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : __self.Handle);
                    var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
                } finally {
                    // Keeps the outer manager's peer, and with it the handle read above, from
                    // being collected before the JNI calls finish.
                    GC.KeepAlive (__self);
                }
            }

        }
    }
}
