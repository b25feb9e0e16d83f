/*
 * Binds the Java annotation retrofit2.http.Part, which has two string elements, encoding and
 * value, each read through IPartInvoker.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Retrofit2.Http
{
    [global::Android.Runtime.Register("retrofit2/http/Part", "", "Retrofit2.Http.IPartInvoker")]
    public interface IPart : global::Java.Lang.Annotation.IAnnotation
	{
		/// <summary>
		/// The C# name Encoding only maps to the Java element encoding and has no link to
		/// System.Text.Encoding.
		/// </summary>
		[global::Android.Runtime.Register("encoding", "()Ljava/lang/String;", "GetEncodingHandler:Retrofit2.Http.IPartInvoker, Retrofit2.Bindings.Android")]
		string Encoding();

		[global::Android.Runtime.Register("value", "()Ljava/lang/String;", "GetValueHandler:Retrofit2.Http.IPartInvoker, Retrofit2.Bindings.Android")]
		string Value();
	}
}
