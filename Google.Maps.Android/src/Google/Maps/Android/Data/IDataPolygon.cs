/*
 * Binds the Java DataPolygon interface as an IGeometry with two coordinate accessors: one list for
 * the outer boundary and a list of lists for the inner boundaries. Both getters come from Java
 * methods typed only as java.util.List.
 */
using System.Collections.Generic;
using Android.Gms.Maps.Model;
using Java.Interop;
using Google.Maps.Android.Data;

namespace Google.Maps.Android.Data
{
    [global::Android.Runtime.Register("com/google/maps/android/data/DataPolygon", "", "Google.Maps.Android.Data.IDataPolygonInvoker")]
    [global::Java.Interop.JavaTypeParameters(new string[] { "T" })]
    public interface IDataPolygon : global::Google.Maps.Android.Data.IGeometry
    {
        // The JNI signature only says List, so the nested IList<IList<LatLng>> shape is the
        // element typing declared on the C# side; each inner list holds the coordinates of one
        // inner boundary.
        global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Android.Gms.Maps.Model.LatLng>> InnerBoundaryCoordinates
        {

            [global::Android.Runtime.Register("getInnerBoundaryCoordinates", "()Ljava/util/List;", "GetGetInnerBoundaryCoordinatesHandler:Google.Maps.Android.Data.IDataPolygonInvoker, AndroidBindingsLibrary")]
            get;
        }

        global::System.Collections.Generic.IList<global::Android.Gms.Maps.Model.LatLng> OuterBoundaryCoordinates
        {

            [global::Android.Runtime.Register("getOuterBoundaryCoordinates", "()Ljava/util/List;", "GetGetOuterBoundaryCoordinatesHandler:Google.Maps.Android.Data.IDataPolygonInvoker, AndroidBindingsLibrary")]
            get;
        }
    }
}
