/*
 * Binds the Java annotation retrofit2.http.POST, and its single string element is read through the
 * IPOSTInvoker handler.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Retrofit2.Http
{
    [global::Android.Runtime.Register("retrofit2/http/POST", "", "Retrofit2.Http.IPOSTInvoker")]
    public interface IPOST : global::Java.Lang.Annotation.IAnnotation
	{
		[global::Android.Runtime.Register("value", "()Ljava/lang/String;", "GetValueHandler:Retrofit2.Http.IPOSTInvoker, Retrofit2.Bindings.Android")]
		string Value();
	}
}
