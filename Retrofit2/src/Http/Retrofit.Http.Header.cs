/*
 * Binds the Java annotation retrofit2.http.Header, and its single string element is read through
 * the IHeaderInvoker handler.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Retrofit2.Http
{
    [global::Android.Runtime.Register("retrofit2/http/Header", "", "Retrofit2.Http.IHeaderInvoker")]
    public interface IHeader : global::Java.Lang.Annotation.IAnnotation
	{
		[global::Android.Runtime.Register("value", "()Ljava/lang/String;", "GetValueHandler:Retrofit2.Http.IHeaderInvoker, Retrofit2.Bindings.Android")]
		string Value();
	}
}
