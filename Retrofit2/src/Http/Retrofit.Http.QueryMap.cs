/*
 * Binds the Java annotation retrofit2.http.QueryMap and exposes only its boolean encoded element,
 * through the IQueryMapInvoker handler.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Retrofit2.Http
{
    [global::Android.Runtime.Register("retrofit2/http/QueryMap", "", "Retrofit2.Http.IQueryMapInvoker")]
    public interface IQueryMap : global::Java.Lang.Annotation.IAnnotation
	{
		[global::Android.Runtime.Register("encoded", "()Z", "GetEncodedHandler:Retrofit2.Http.IQueryMapInvoker, Retrofit2.Bindings.Android")]
		bool Encoded();
	}
}
