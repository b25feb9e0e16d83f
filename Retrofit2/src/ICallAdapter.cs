/*
 * Binds retrofit2.CallAdapter, keeping the type parameters R and T only as metadata. Adapt takes
 * an ICall and returns an untyped Java.Lang.Object, and ResponseType reports a Java reflection
 * type.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang.Reflect;
using Java.Lang;

namespace Retrofit2
{
    [Register("retrofit2/CallAdapter", "", "Retrofit2.ICallAdapterInvoker")]
    [JavaTypeParameters(new string[] { "R", "T" })]
    public interface ICallAdapter : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
	{
		// The result is a plain Java.Lang.Object because generics are erased in this binding, so
		// callers must cast it to the adapted type.
		[Register("adapt", "(Lretrofit2/Call;)Ljava/lang/Object;", "GetAdapt_Lretrofit2_Call_Handler:Retrofit2.ICallAdapterInvoker, Retrofit2.Bindings.Android")]
		global::Java.Lang.Object Adapt(global::Retrofit2.ICall p0);

		[Register("responseType", "()Ljava/lang/reflect/Type;", "GetResponseTypeHandler:Retrofit2.ICallAdapterInvoker, Retrofit2.Bindings.Android")]
		global::Java.Lang.Reflect.IType ResponseType();
	}
}
