/*
 * Binds the Java annotation retrofit2.http.FieldMap and exposes only its boolean encoded element,
 * through the IFieldMapInvoker handler.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Retrofit2.Http
{
    [global::Android.Runtime.Register("retrofit2/http/FieldMap", "", "Retrofit2.Http.IFieldMapInvoker")]
    public interface IFieldMap : global::Java.Lang.Annotation.IAnnotation
	{
		[global::Android.Runtime.Register("encoded", "()Z", "GetEncodedHandler:Retrofit2.Http.IFieldMapInvoker, Retrofit2.Bindings.Android")]
		bool Encoded();
	}
}
