/*
 * Exposes the Java bleshadow/dagger/Lazy interface. Get maps to Java get, and because T has no C#
 * counterpart it returns an untyped Java.Lang.Object.
 */
using Android.Runtime;

namespace Bleshadow.Dagger
{
    [Register("bleshadow/dagger/Lazy", "", "Bleshadow.Dagger.ILazyInvoker")]
    [Java.Interop.JavaTypeParameters(new string[] { "T" })]
    public interface ILazy : IJavaObject, global::Java.Interop.IJavaPeerable
    {
        [global::Android.Runtime.Register("get", "()Ljava/lang/Object;", "GetGetHandler:Bleshadow.Dagger.ILazyInvoker, Dagger.Library.Shadow.Bindings.Android")]
        Java.Lang.Object Get();
    }
}
