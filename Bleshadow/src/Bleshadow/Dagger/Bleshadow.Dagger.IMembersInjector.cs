/*
 * Binds the Java bleshadow/dagger/MembersInjector interface. InjectMembers forwards the target
 * object to Java injectMembers, and since the Java type parameter T has no C# counterpart, the
 * instance is typed as Java.Lang.Object.
 */
using Android.Runtime;
using System;
using Bk = Bleshadow.Javax.Inject;

namespace Bleshadow.Dagger
{
    [Android.Runtime.Register("bleshadow/dagger/MembersInjector", "", "Bleshadow.Dagger.IMembersInjectorInvoker")]
    [Java.Interop.JavaTypeParameters(new string[] { "T" })]

    public interface IMembersInjector : IJavaObject, global::Java.Interop.IJavaPeerable
    {
        [Android.Runtime.Register("injectMembers", "(Ljava/lang/Object;)V", "GetInjectMembers_Ljava_lang_Object_Handler:Bleshadow.Dagger.IMembersInjectorInvoker, Dagger.Library.Shadow.Bindings.Android")]
        void InjectMembers(Java.Lang.Object instance);
    }
}
