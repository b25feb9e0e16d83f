/*
 * Binds the Java annotation retrofit2.http.OPTIONS, and its single string element is read through
 * the IOPTIONSInvoker handler.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Retrofit2.Http
{
    [global::Android.Runtime.Register("retrofit2/http/OPTIONS", "", "Retrofit2.Http.IOPTIONSInvoker")]
    public interface IOPTIONS : global::Java.Lang.Annotation.IAnnotation
	{
		[global::Android.Runtime.Register("value", "()Ljava/lang/String;", "GetValueHandler:Retrofit2.Http.IOPTIONSInvoker, Retrofit2.Bindings.Android")]
		string Value();
	}
}
