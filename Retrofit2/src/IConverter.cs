/*
 * Binds retrofit2.Converter with type parameters F and T erased, so Convert takes and returns
 * untyped Java objects that callers must cast.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Retrofit2
{
    [Register("retrofit2/Converter", "", "Retrofit2.IConverterInvoker")]
    [JavaTypeParameters(new string[] { "F", "T" })]
    public interface IConverter : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
	{
		[Register("convert", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetConvert_Ljava_lang_Object_Handler:Retrofit2.IConverterInvoker, Retrofit2.Bindings.Android")]
		global::Java.Lang.Object Convert(global::Java.Lang.Object p0);
	}
}
