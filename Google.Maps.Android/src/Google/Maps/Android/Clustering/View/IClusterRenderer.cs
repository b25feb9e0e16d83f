/*
 * Declares the managed contract for a cluster renderer, bound to the Java ClusterRenderer
 * interface. It has three lifecycle-style calls with no useful result (OnAdd, OnClustersChanged
 * and OnRemove), an animation switch, and six setters that take listener interfaces nested in
 * ClusterManager. Every member is tied to its Java method and JNI signature by a Register
 * attribute, and each call is resolved through a handler on IClusterRendererInvoker in
 * AndroidBindingsLibrary. Java's T, bounded by ClusterItem, appears only in JavaTypeParameters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Google.Maps.Android.Clustering;
using Java.Interop;

namespace Google.Maps.Android.Clustering.View
{
    [global::Android.Runtime.Register("com/google/maps/android/clustering/view/ClusterRenderer", "", "Google.Maps.Android.Clustering.View.IClusterRendererInvoker")]
    [global::Java.Interop.JavaTypeParameters(new string[] { "T extends com.google.maps.android.clustering.ClusterItem" })]
    public interface IClusterRenderer : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        // This takes no arguments and returns void, with the signature ()V.
        [global::Android.Runtime.Register("onAdd", "()V", "GetOnAddHandler:Google.Maps.Android.Clustering.View.IClusterRendererInvoker, AndroidBindingsLibrary")]
        void OnAdd();

        // The Java parameter is a java.util.Set, and it is passed here as an untyped ICollection
        // because T is erased.
        [global::Android.Runtime.Register("onClustersChanged", "(Ljava/util/Set;)V", "GetOnClustersChanged_Ljava_util_Set_Handler:Google.Maps.Android.Clustering.View.IClusterRendererInvoker, AndroidBindingsLibrary")]
        void OnClustersChanged(global::System.Collections.ICollection p0);

        // This is the no-argument counterpart of OnAdd, with the same ()V signature.
        [global::Android.Runtime.Register("onRemove", "()V", "GetOnRemoveHandler:Google.Maps.Android.Clustering.View.IClusterRendererInvoker, AndroidBindingsLibrary")]
        void OnRemove();

        // The single argument crosses as a Java boolean, from the (Z)V signature.
        [global::Android.Runtime.Register("setAnimation", "(Z)V", "GetSetAnimation_ZHandler:Google.Maps.Android.Clustering.View.IClusterRendererInvoker, AndroidBindingsLibrary")]
        void SetAnimation(bool p0);

        // The $ in the JNI signature marks OnClusterClickListener as a nested type of
        // ClusterManager, which is bound here as ClusterManager.IOnClusterClickListener.
        [global::Android.Runtime.Register("setOnClusterClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterClickListener;)V", "GetSetOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_Handler:Google.Maps.Android.Clustering.View.IClusterRendererInvoker, AndroidBindingsLibrary")]
        void SetOnClusterClickListener(global::Google.Maps.Android.Clustering.ClusterManager.IOnClusterClickListener p0);

        // This takes the nested OnClusterInfoWindowClickListener type and follows the same pattern
        // as the cluster click setter.
        [global::Android.Runtime.Register("setOnClusterInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowClickListener;)V", "GetSetOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_Handler:Google.Maps.Android.Clustering.View.IClusterRendererInvoker, AndroidBindingsLibrary")]
        void SetOnClusterInfoWindowClickListener(global::Google.Maps.Android.Clustering.ClusterManager.IOnClusterInfoWindowClickListener p0);

        // This is the long-click variant of the cluster info window listener setter.
        [global::Android.Runtime.Register("setOnClusterInfoWindowLongClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowLongClickListener;)V", "GetSetOnClusterInfoWindowLongClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowLongClickListener_Handler:Google.Maps.Android.Clustering.View.IClusterRendererInvoker, AndroidBindingsLibrary")]
        void SetOnClusterInfoWindowLongClickListener(global::Google.Maps.Android.Clustering.ClusterManager.IOnClusterInfoWindowLongClickListener p0);

        // Unlike the three setters above, which concern whole clusters, this one and the two after
        // it take listeners for individual cluster items.
        [global::Android.Runtime.Register("setOnClusterItemClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemClickListener;)V", "GetSetOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_Handler:Google.Maps.Android.Clustering.View.IClusterRendererInvoker, AndroidBindingsLibrary")]
        void SetOnClusterItemClickListener(global::Google.Maps.Android.Clustering.ClusterManager.IOnClusterItemClickListener p0);

        // This takes the item-level info window click listener, which is the nested
        // OnClusterItemInfoWindowClickListener type.
        [global::Android.Runtime.Register("setOnClusterItemInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowClickListener;)V", "GetSetOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_Handler:Google.Maps.Android.Clustering.View.IClusterRendererInvoker, AndroidBindingsLibrary")]
        void SetOnClusterItemInfoWindowClickListener(global::Google.Maps.Android.Clustering.ClusterManager.IOnClusterItemInfoWindowClickListener p0);

        // This is the long-click variant of the item info window listener, and it has the same
        // void return as the other setters.
        [global::Android.Runtime.Register("setOnClusterItemInfoWindowLongClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowLongClickListener;)V", "GetSetOnClusterItemInfoWindowLongClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowLongClickListener_Handler:Google.Maps.Android.Clustering.View.IClusterRendererInvoker, AndroidBindingsLibrary")]
        void SetOnClusterItemInfoWindowLongClickListener(global::Google.Maps.Android.Clustering.ClusterManager.IOnClusterItemInfoWindowLongClickListener p0);
    }
}
