/*
 * Binds the Java annotation retrofit2.http.Headers, whose one element holds several strings
 * instead of a single one.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Retrofit2.Http
{
    [global::Android.Runtime.Register("retrofit2/http/Headers", "", "Retrofit2.Http.IHeadersInvoker")]
    public interface IHeaders : global::Java.Lang.Annotation.IAnnotation
	{
		/// <summary>
		/// The signature ()[Ljava/lang/String; returns a Java String array, which is marshalled to
		/// a C# string[].
		/// </summary>
		[global::Android.Runtime.Register("value", "()[Ljava/lang/String;", "GetValueHandler:Retrofit2.Http.IHeadersInvoker, Retrofit2.Bindings.Android")]
		string[] Value();
	}
}
