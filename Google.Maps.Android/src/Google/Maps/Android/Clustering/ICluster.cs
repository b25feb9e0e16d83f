/*
 * Declares the two contracts that clusters are built from. ICluster exposes the items of a cluster
 * as an untyped collection, together with its LatLng position and an int size. IClusterItem
 * exposes a single item's position plus title and snippet strings. Each getter is bound to the
 * Java method named in its Register attribute and resolved through a handler on the matching
 * invoker type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Gms.Maps.Model;
using Google.Maps.Android.Clustering;
using Java.Interop;

namespace Google.Maps.Android.Clustering
{
    // com.google.maps.android.clustering.Cluster
    [global::Android.Runtime.Register("com/google/maps/android/clustering/Cluster", "", "Google.Maps.Android.Clustering.IClusterInvoker")]
    [global::Java.Interop.JavaTypeParameters(new string[] { "T extends com.google.maps.android.clustering.ClusterItem" })]
    public interface ICluster : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {

        // Java's T is erased here, so each element has to be cast to the item type by the caller.
        global::System.Collections.ICollection Items
        {

            [global::Android.Runtime.Register("getItems", "()Ljava/util/Collection;", "GetGetItemsHandler:Google.Maps.Android.Clustering.IClusterInvoker, AndroidBindingsLibrary")]
            get;
        }

        global::Android.Gms.Maps.Model.LatLng Position
        {

            [global::Android.Runtime.Register("getPosition", "()Lcom/google/android/gms/maps/model/LatLng;", "GetGetPositionHandler:Google.Maps.Android.Clustering.IClusterInvoker, AndroidBindingsLibrary")]
            get;
        }

        int Size
        {

            [global::Android.Runtime.Register("getSize", "()I", "GetGetSizeHandler:Google.Maps.Android.Clustering.IClusterInvoker, AndroidBindingsLibrary")]
            get;
        }

    }

    /// <summary>
    /// This interface is the bound form of ClusterItem, the Java type that the T parameters
    /// elsewhere must extend.
    /// </summary>
    [global::Android.Runtime.Register("com/google/maps/android/clustering/ClusterItem", "", "Google.Maps.Android.Clustering.IClusterItemInvoker")]
    public interface IClusterItem : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {

        global::Android.Gms.Maps.Model.LatLng Position
        {

            [global::Android.Runtime.Register("getPosition", "()Lcom/google/android/gms/maps/model/LatLng;", "GetGetPositionHandler:Google.Maps.Android.Clustering.IClusterItemInvoker, AndroidBindingsLibrary")]
            get;
        }

        /// <summary>
        /// Snippet and Title arrive as Java strings, with signature ()Ljava/lang/String;, and are
        /// converted into C# strings.
        /// </summary>
        string Snippet
        {

            [global::Android.Runtime.Register("getSnippet", "()Ljava/lang/String;", "GetGetSnippetHandler:Google.Maps.Android.Clustering.IClusterItemInvoker, AndroidBindingsLibrary")]
            get;
        }

        string Title
        {

            [global::Android.Runtime.Register("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler:Google.Maps.Android.Clustering.IClusterItemInvoker, AndroidBindingsLibrary")]
            get;
        }

    }
}
