/*
 * Binds the Java annotation retrofit2.http.PUT, and its single string element is read through the
 * IPUTInvoker handler.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Retrofit2.Http
{
    [global::Android.Runtime.Register("retrofit2/http/PUT", "", "Retrofit2.Http.IPUTInvoker")]
    public interface IPUT : global::Java.Lang.Annotation.IAnnotation
	{
		[global::Android.Runtime.Register("value", "()Ljava/lang/String;", "GetValueHandler:Retrofit2.Http.IPUTInvoker, Retrofit2.Bindings.Android")]
		string Value();
	}
}
