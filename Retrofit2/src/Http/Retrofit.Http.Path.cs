/*
 * Binds the Java annotation retrofit2.http.Path, exposing a boolean encoded element and a string
 * value element through IPathInvoker.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Retrofit2.Http
{
    [global::Android.Runtime.Register("retrofit2/http/Path", "", "Retrofit2.Http.IPathInvoker")]
    public interface IPath : global::Java.Lang.Annotation.IAnnotation
	{
		/// <summary>
		/// The signature ()Z returns a Java boolean, which is marshalled to a C# bool.
		/// </summary>
		[global::Android.Runtime.Register("encoded", "()Z", "GetEncodedHandler:Retrofit2.Http.IPathInvoker, Retrofit2.Bindings.Android")]
		bool Encoded();

		[global::Android.Runtime.Register("value", "()Ljava/lang/String;", "GetValueHandler:Retrofit2.Http.IPathInvoker, Retrofit2.Bindings.Android")]
		string Value();
	}
}
