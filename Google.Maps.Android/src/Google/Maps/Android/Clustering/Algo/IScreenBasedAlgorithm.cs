/*
 * Extends the algorithm contract with two camera-related calls. OnCameraChange passes a map
 * CameraPosition into Java, and ShouldReclusterOnMapMovement returns a Java boolean. These two
 * resolve through handlers on IScreenBasedAlgorithmInvoker, while the inherited members keep their
 * IAlgorithm handlers.
 */
using System;
using Google.Maps.Android.Clustering;
using Android.Gms.Maps.Model;
using Java.Interop;

namespace Google.Maps.Android.Clustering.Algo
{
    [global::Android.Runtime.Register("com/google/maps/android/clustering/algo/ScreenBasedAlgorithm", "", "Google.Maps.Android.Clustering.Algo.IScreenBasedAlgorithmInvoker")]
    [global::Java.Interop.JavaTypeParameters(new string[] { "T extends com.google.maps.android.clustering.ClusterItem" })]
    public interface IScreenBasedAlgorithm : IAlgorithm, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        [global::Android.Runtime.Register("onCameraChange", "(Lcom/google/android/gms/maps/model/CameraPosition;)V", "GetOnCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_Handler:Google.Maps.Android.Clustering.Algo.IScreenBasedAlgorithmInvoker, AndroidBindingsLibrary")]
        void OnCameraChange(global::Android.Gms.Maps.Model.CameraPosition p0);

        // This takes no arguments, and the ()Z signature means the answer arrives as a Java
        // boolean.
        [global::Android.Runtime.Register("shouldReclusterOnMapMovement", "()Z", "GetShouldReclusterOnMapMovementHandler:Google.Maps.Android.Clustering.Algo.IScreenBasedAlgorithmInvoker, AndroidBindingsLibrary")]
        bool ShouldReclusterOnMapMovement();
    }
}
