/*
 * Binds the Java annotation retrofit2.http.GET, and its single string element, value, is read
 * through the IGETInvoker handler.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Retrofit2.Http
{
    [global::Android.Runtime.Register("retrofit2/http/GET", "", "Retrofit2.Http.IGETInvoker")]
    public interface IGET : global::Java.Lang.Annotation.IAnnotation
	{
		[global::Android.Runtime.Register("value", "()Ljava/lang/String;", "GetValueHandler:Retrofit2.Http.IGETInvoker, Retrofit2.Bindings.Android")]
		string Value();
	}
}
