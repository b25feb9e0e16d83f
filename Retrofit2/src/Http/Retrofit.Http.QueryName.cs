/*
 * Binds the Java annotation retrofit2.http.QueryName, which has only a boolean encoded element,
 * read through the IQueryNameInvoker handler.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Retrofit2.Http
{
    [global::Android.Runtime.Register("retrofit2/http/QueryName", "", "Retrofit2.Http.IQueryNameInvoker")]
    public interface IQueryName : global::Java.Lang.Annotation.IAnnotation
	{
		[global::Android.Runtime.Register("encoded", "()Z", "GetEncodedHandler:Retrofit2.Http.IQueryNameInvoker, Retrofit2.Bindings.Android")]
		bool Encoded();
	}
}
