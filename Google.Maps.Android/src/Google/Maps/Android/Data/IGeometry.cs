/*
 * Binds the Java Geometry interface, whose single member returns a geometry type name as a string
 * converted from java.lang.String. IDataPolygon extends this interface, and its type parameter T
 * has no bound.
 */
using System;
using Google.Maps.Android.Data;
using Java.Interop;

namespace Google.Maps.Android.Data
{
    [global::Android.Runtime.Register("com/google/maps/android/data/Geometry", "", "Google.Maps.Android.Data.IGeometryInvoker")]
    [global::Java.Interop.JavaTypeParameters(new string[] { "T" })]
    public interface IGeometry : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {

        string GeometryType
        {

            [global::Android.Runtime.Register("getGeometryType", "()Ljava/lang/String;", "GetGetGeometryTypeHandler:Google.Maps.Android.Data.IGeometryInvoker, AndroidBindingsLibrary")]
            get;
        }

    }
}
