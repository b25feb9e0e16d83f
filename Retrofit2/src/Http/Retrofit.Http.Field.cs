/*
 * Binds the Java annotation retrofit2.http.Field, whose two elements, a boolean and a string, are
 * read through IFieldInvoker.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Retrofit2.Http
{
    [global::Android.Runtime.Register("retrofit2/http/Field", "", "Retrofit2.Http.IFieldInvoker")]
    public interface IField : global::Java.Lang.Annotation.IAnnotation
	{
		/// <summary>
		/// The JNI signature ()Z means no arguments and a Java boolean result, which is marshalled
		/// to a C# bool.
		/// </summary>
		[global::Android.Runtime.Register("encoded", "()Z", "GetEncodedHandler:Retrofit2.Http.IFieldInvoker, Retrofit2.Bindings.Android")]
		bool Encoded();

		[global::Android.Runtime.Register("value", "()Ljava/lang/String;", "GetValueHandler:Retrofit2.Http.IFieldInvoker, Retrofit2.Bindings.Android")]
		string Value();
	}
}
