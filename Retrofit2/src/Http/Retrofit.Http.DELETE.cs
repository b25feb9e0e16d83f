/*
 * Binds the Java annotation retrofit2.http.DELETE for .NET, and its one string element is read
 * through the IDELETEInvoker handler.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Retrofit2.Http
{
    [global::Android.Runtime.Register("retrofit2/http/DELETE", "", "Retrofit2.Http.IDELETEInvoker")]
    public interface IDELETE : global::Java.Lang.Annotation.IAnnotation
	{
		[global::Android.Runtime.Register("value", "()Ljava/lang/String;", "GetValueHandler:Retrofit2.Http.IDELETEInvoker, Retrofit2.Bindings.Android")]
		string Value();
	}
}
