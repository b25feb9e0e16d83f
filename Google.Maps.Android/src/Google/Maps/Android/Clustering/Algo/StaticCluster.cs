/*
 * Wraps the Java StaticCluster class so that C# can create one around a LatLng, read its items,
 * position and size, and add or remove items. Calls go in both directions. The public members
 * invoke the Java methods through a shared JniPeerMembers cache. Each static n_ method is the
 * entry point that Java reaches when a managed subclass overrides a member, and it forwards to
 * that managed override. The matching Get…Handler methods build the delegate for each n_ method on
 * first request and cache it in a cb_ field for later requests. Every JNI local reference created
 * here is either handed to a wrapper with TransferLocalRef or deleted in a finally block.
 */
using Android.Gms.Maps.Model;
using Android.Runtime;
using Google.Maps.Android.Clustering;
using Java.Interop;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Google.Maps.Android.Clustering.Algo
{
    // com.google.maps.android.clustering.algo.StaticCluster
    [global::Android.Runtime.Register("com/google/maps/android/clustering/algo/StaticCluster", DoNotGenerateAcw = true)]
    [global::Java.Interop.JavaTypeParameters(new string[] { "T extends com.google.maps.android.clustering.ClusterItem" })]
    public class StaticCluster : global::Java.Lang.Object, global::Google.Maps.Android.Clustering.ICluster
    {
        // This single cache holds the JNI class reference and the method IDs that are looked up by
        // the __id strings below, and every instance of the class shares it.
        static readonly JniPeerMembers _members = new XAPeerMembers("com/google/maps/android/clustering/algo/StaticCluster", typeof(StaticCluster));

        // This returns the raw JNI handle of the Java class, taken from the same cache that the
        // instance members use.
        internal static new IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        // ThresholdClass and ThresholdType tell the Java.Lang.Object machinery which Java class
        // and managed type this binding represents. That lets the runtime tell the binding apart
        // from a managed subclass derived from it.
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        // The runtime uses this constructor to wrap a Java object that already exists; transfer
        // says whether the wrapper takes ownership of javaReference.
        protected StaticCluster(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "(Lcom/google/android/gms/maps/model/LatLng;)V", "")]
        public unsafe StaticCluster(global::Android.Gms.Maps.Model.LatLng center) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means the Java side created this object, through
            // activation of a managed subclass, so no new Java instance may be allocated.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null center is sent to Java as IntPtr.Zero, which is Java null; otherwise the
                // LatLng wrapper's existing handle is passed without making a new reference.
                __args[0] = new JniArgumentValue(((object)center) == null ? IntPtr.Zero : ((global::Java.Lang.Object)center).Handle);

                // StartCreateInstance allocates the Java object for the runtime type of this,
                // which may be a subclass, but does not yet run the Java constructor.
                var __o = _members.InstanceMethods.StartCreateInstance("(Lcom/google/android/gms/maps/model/LatLng;)V", ((object)this).GetType(), __args);
                // TransferLocalRef lets this wrapper take over the local reference, so there is
                // nothing left for this method to delete.
                SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
                // This step runs the Java constructor with the LatLng argument, and it has to come
                // after SetHandle so that the peer is already bound.
                _members.InstanceMethods.FinishCreateInstance("(Lcom/google/android/gms/maps/model/LatLng;)V", this, __args);
            }
            finally
            {
                // KeepAlive keeps center reachable until the JNI calls are finished, so its handle
                // stays valid while Java reads it.
                GC.KeepAlive(center);
            }
        }

        // This is null until GetGetItemsHandler first runs, and after that it holds the same
        // delegate for every later request.
        static Delegate cb_getItems;
#pragma warning disable 0169
        static Delegate GetGetItemsHandler()
        {
            if (cb_getItems == null)
                cb_getItems = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetItems);
            return cb_getItems;
        }

        // Java calls this when it invokes getItems on a managed subclass. The handle is only
        // borrowed, so DoNotTransfer is used, and the handler dispatches to the managed Items
        // override.
        static IntPtr n_GetItems(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Google.Maps.Android.Clustering.Algo.StaticCluster>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed collection is converted back into a Java collection, and the result is
            // returned to Java as a new local reference.
            return global::Android.Runtime.JavaCollection.ToLocalJniHandle(__this.Items);
        }
#pragma warning restore 0169

        public virtual unsafe global::System.Collections.ICollection Items
        {
            [global::Android.Runtime.Register("getItems", "()Ljava/util/Collection;", "GetGetItemsHandler")]
            get
            {
                const string __id = "getItems.()Ljava/util/Collection;";

                // The call goes through the method ID cached under __id, and the result comes back
                // as a JNI object reference.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // The returned local reference passes to the collection wrapper under
                // TransferLocalRef, so it needs no DeleteLocalRef here.
                return global::Android.Runtime.JavaCollection.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getPosition;
#pragma warning disable 0169
        static Delegate GetGetPositionHandler()
        {
            if (cb_getPosition == null)
                cb_getPosition = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetPosition);
            return cb_getPosition;
        }

        static IntPtr n_GetPosition(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Google.Maps.Android.Clustering.Algo.StaticCluster>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // This converts the managed LatLng to a local handle for Java; if Position is null,
            // the result is IntPtr.Zero.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.Position);
        }
#pragma warning restore 0169

        public virtual unsafe global::Android.Gms.Maps.Model.LatLng Position
        {
            [global::Android.Runtime.Register("getPosition", "()Lcom/google/android/gms/maps/model/LatLng;", "GetGetPositionHandler")]
            get
            {
                const string __id = "getPosition.()Lcom/google/android/gms/maps/model/LatLng;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // The LatLng wrapper takes ownership of the returned local reference. If Java
                // returns null, the handle is zero.
                return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.LatLng>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getSize;
#pragma warning disable 0169
        static Delegate GetGetSizeHandler()
        {
            if (cb_getSize == null)
                cb_getSize = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetSize);
            return cb_getSize;
        }

        static int n_GetSize(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Google.Maps.Android.Clustering.Algo.StaticCluster>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Size;
        }
#pragma warning restore 0169

        public virtual unsafe int Size
        {
            [global::Android.Runtime.Register("getSize", "()I", "GetGetSizeHandler")]
            get
            {
                const string __id = "getSize.()I";

                // The int comes back directly from JNI, so there is no reference to wrap or
                // release.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }
        }

        static Delegate cb_add_Lcom_google_maps_android_clustering_ClusterItem_;
#pragma warning disable 0169
        static Delegate GetAdd_Lcom_google_maps_android_clustering_ClusterItem_Handler()
        {
            if (cb_add_Lcom_google_maps_android_clustering_ClusterItem_ == null)
                cb_add_Lcom_google_maps_android_clustering_ClusterItem_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_Add_Lcom_google_maps_android_clustering_ClusterItem_);
            return cb_add_Lcom_google_maps_android_clustering_ClusterItem_;
        }

        // Both incoming handles are only borrowed from Java, and the item is fetched as a plain
        // Java.Lang.Object because the Java type parameter is erased.
        static bool n_Add_Lcom_google_maps_android_clustering_ClusterItem_(IntPtr jnienv, IntPtr native__this, IntPtr native_t)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Google.Maps.Android.Clustering.Algo.StaticCluster>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var t = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_t, JniHandleOwnership.DoNotTransfer);
            return __this.Add(t);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register("add", "(Lcom/google/maps/android/clustering/ClusterItem;)Z", "GetAdd_Lcom_google_maps_android_clustering_ClusterItem_Handler")]
        public virtual unsafe bool Add(global::Java.Lang.Object t)
        {
            const string __id = "add.(Lcom/google/maps/android/clustering/ClusterItem;)Z";
            // This creates a new local reference for t, or IntPtr.Zero when t is null, and the
            // method owns that reference until the finally block runs.
            IntPtr native_t = global::Android.Runtime.JNIEnv.ToLocalJniHandle(t);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_t);
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
                return __rm;
            }
            finally
            {
                // The local reference is deleted even if the Java call throws, so repeated calls
                // do not pile up entries in the JNI local-reference table.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_t);
                GC.KeepAlive(t);
            }

        }

        static Delegate cb_remove_Lcom_google_maps_android_clustering_ClusterItem_;
#pragma warning disable 0169
        static Delegate GetRemove_Lcom_google_maps_android_clustering_ClusterItem_Handler()
        {
            if (cb_remove_Lcom_google_maps_android_clustering_ClusterItem_ == null)
                cb_remove_Lcom_google_maps_android_clustering_ClusterItem_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_Remove_Lcom_google_maps_android_clustering_ClusterItem_);
            return cb_remove_Lcom_google_maps_android_clustering_ClusterItem_;
        }

        // This mirrors the add callback: the borrowed handles are wrapped and the call is
        // forwarded to the managed Remove override.
        static bool n_Remove_Lcom_google_maps_android_clustering_ClusterItem_(IntPtr jnienv, IntPtr native__this, IntPtr native_t)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Google.Maps.Android.Clustering.Algo.StaticCluster>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var t = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_t, JniHandleOwnership.DoNotTransfer);
            return __this.Remove(t);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register("remove", "(Lcom/google/maps/android/clustering/ClusterItem;)Z", "GetRemove_Lcom_google_maps_android_clustering_ClusterItem_Handler")]
        public virtual unsafe bool Remove(global::Java.Lang.Object t)
        {
            const string __id = "remove.(Lcom/google/maps/android/clustering/ClusterItem;)Z";
            // This is the same reference handling as Add: a new local reference for t, which the
            // finally block releases after the call.
            IntPtr native_t = global::Android.Runtime.JNIEnv.ToLocalJniHandle(t);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_t);
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
                return __rm;
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_t);
                GC.KeepAlive(t);
            }

        }

    }
}
