/*
 * Binds the Java annotation retrofit2.http.HEAD, and its single string element, value, is read
 * through the IHEADInvoker handler.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Retrofit2.Http
{
    [global::Android.Runtime.Register("retrofit2/http/HEAD", "", "Retrofit2.Http.IHEADInvoker")]
    public interface IHEAD : global::Java.Lang.Annotation.IAnnotation
	{
		[global::Android.Runtime.Register("value", "()Ljava/lang/String;", "GetValueHandler:Retrofit2.Http.IHEADInvoker, Retrofit2.Bindings.Android")]
		string Value();
	}
}
