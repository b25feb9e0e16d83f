/*
 * Binds retrofit2.http.HTTP, which carries the method name, the path and a body flag as separate
 * elements, while the per-verb annotations here have only a value.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Retrofit2.Http
{
    [global::Android.Runtime.Register("retrofit2/http/HTTP", "", "Retrofit2.Http.IHTTPInvoker")]
    public interface IHTTP : global::Java.Lang.Annotation.IAnnotation
	{
		/// <summary>
		/// hasBody is a Java annotation element but appears as a read-only C# property, so the
		/// Register attribute sits on the getter, where the binding looks up the Java method.
		/// </summary>
		bool HasBody {
			[global::Android.Runtime.Register("hasBody", "()Z", "GetHasBodyHandler:Retrofit2.Http.IHTTPInvoker, Retrofit2.Bindings.Android")]
			get;
		}

		[global::Android.Runtime.Register("method", "()Ljava/lang/String;", "GetMethodHandler:Retrofit2.Http.IHTTPInvoker, Retrofit2.Bindings.Android")]
		string Method();

		[global::Android.Runtime.Register("path", "()Ljava/lang/String;", "GetPathHandler:Retrofit2.Http.IHTTPInvoker, Retrofit2.Bindings.Android")]
		string Path();
	}
}
