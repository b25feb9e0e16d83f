/*
 * Declares the managed face of a Java clustering algorithm: items go in and out as untyped
 * collections, clusters come back as a collection for a given float argument, and a distance
 * setting is read and written as an int. Each member has a Register attribute. It names the Java
 * method, its JNI signature, and a handler on IAlgorithmInvoker in AndroidBindingsLibrary, and the
 * runtime uses that handler to route calls between C# and Java. Java's type parameter T, bounded
 * by ClusterItem, is recorded only in JavaTypeParameters, so every collection here is non-generic.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Google.Maps.Android.Clustering;
using Java.Interop;

namespace Google.Maps.Android.Clustering.Algo
{
    // com.google.maps.android.clustering.algo.Algorithm
    [global::Android.Runtime.Register("com/google/maps/android/clustering/algo/Algorithm", "", "Google.Maps.Android.Clustering.Algo.IAlgorithmInvoker")]
    [global::Java.Interop.JavaTypeParameters(new string[] { "T extends com.google.maps.android.clustering.ClusterItem" })]
    public interface IAlgorithm : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {

        // Because Java's T is erased, this is a plain ICollection, and callers must cast each
        // element themselves.
        global::System.Collections.ICollection Items
        {

            [global::Android.Runtime.Register("getItems", "()Ljava/util/Collection;", "GetGetItemsHandler:Google.Maps.Android.Clustering.Algo.IAlgorithmInvoker, AndroidBindingsLibrary")]
            get;
        }

        int MaxDistanceBetweenClusteredItems
        {

            [global::Android.Runtime.Register("getMaxDistanceBetweenClusteredItems", "()I", "GetGetMaxDistanceBetweenClusteredItemsHandler:Google.Maps.Android.Clustering.Algo.IAlgorithmInvoker, AndroidBindingsLibrary")]
            get;

            [global::Android.Runtime.Register("setMaxDistanceBetweenClusteredItems", "(I)V", "GetSetMaxDistanceBetweenClusteredItems_IHandler:Google.Maps.Android.Clustering.Algo.IAlgorithmInvoker, AndroidBindingsLibrary")]
            set;
        }

        // The trailing Z in the signature means the Java boolean result arrives as a C# bool; the
        // argument is handed over as a java.util.Collection.
        [global::Android.Runtime.Register("addItems", "(Ljava/util/Collection;)Z", "GetAddItems_Ljava_util_Collection_Handler:Google.Maps.Android.Clustering.Algo.IAlgorithmInvoker, AndroidBindingsLibrary")]
        bool AddItems(global::System.Collections.ICollection p0);

        [global::Android.Runtime.Register("clearItems", "()V", "GetClearItemsHandler:Google.Maps.Android.Clustering.Algo.IAlgorithmInvoker, AndroidBindingsLibrary")]
        void ClearItems();

        // The Java method returns a java.util.Set, exposed here only as an ICollection, and its
        // single argument is a Java float (F).
        [global::Android.Runtime.Register("getClusters", "(F)Ljava/util/Set;", "GetGetClusters_FHandler:Google.Maps.Android.Clustering.Algo.IAlgorithmInvoker, AndroidBindingsLibrary")]
        global::System.Collections.ICollection GetClusters(float p0);

        [global::Android.Runtime.Register("lock", "()V", "GetLockHandler:Google.Maps.Android.Clustering.Algo.IAlgorithmInvoker, AndroidBindingsLibrary")]
        void Lock();

        // Has the same shape as AddItems: a collection goes in and a Java boolean comes out.
        [global::Android.Runtime.Register("removeItems", "(Ljava/util/Collection;)Z", "GetRemoveItems_Ljava_util_Collection_Handler:Google.Maps.Android.Clustering.Algo.IAlgorithmInvoker, AndroidBindingsLibrary")]
        bool RemoveItems(global::System.Collections.ICollection p0);

        [global::Android.Runtime.Register("unlock", "()V", "GetUnlockHandler:Google.Maps.Android.Clustering.Algo.IAlgorithmInvoker, AndroidBindingsLibrary")]
        void Unlock();
    }
}
