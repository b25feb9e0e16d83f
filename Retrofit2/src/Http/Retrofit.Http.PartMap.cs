/*
 * Binds the Java annotation retrofit2.http.PartMap, which has only a string encoding element, read
 * through the IPartMapInvoker handler.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Retrofit2.Http
{
    [global::Android.Runtime.Register("retrofit2/http/PartMap", "", "Retrofit2.Http.IPartMapInvoker")]
    public interface IPartMap : global::Java.Lang.Annotation.IAnnotation
	{
		[global::Android.Runtime.Register("encoding", "()Ljava/lang/String;", "GetEncodingHandler:Retrofit2.Http.IPartMapInvoker, Retrofit2.Bindings.Android")]
		string Encoding();
	}
}
