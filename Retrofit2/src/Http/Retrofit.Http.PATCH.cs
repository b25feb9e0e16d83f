/*
 * Binds the Java annotation retrofit2.http.PATCH, and its single string element is read through
 * the IPATCHInvoker handler.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Retrofit2.Http
{
    [global::Android.Runtime.Register("retrofit2/http/PATCH", "", "Retrofit2.Http.IPATCHInvoker")]
    public interface IPATCH : global::Java.Lang.Annotation.IAnnotation
	{
		[global::Android.Runtime.Register("value", "()Ljava/lang/String;", "GetValueHandler:Retrofit2.Http.IPATCHInvoker, Retrofit2.Bindings.Android")]
		string Value();
	}
}
