/*
 * Binds the Java annotation bleshadow/dagger/Module. Includes and Subcomponents each map through
 * their Register attribute to a Java method with signature ()[Ljava/lang/Class; and return the
 * Class array it produces.
 */
using Android.Runtime;
using Java.Lang;
using Bd = Bleshadow.Dagger;
namespace Bleshadow.Dagger
{
    [Register("bleshadow/dagger/Module", "", "Bleshadow.Dagger.IModuleInvoker")]
    public interface IModule : Java.Lang.Annotation.IAnnotation
    {
        [Register("includes", "()[Ljava/lang/Class;", "GetIncludesHandler:Bleshadow.Dagger.IModuleInvoker, Dagger.Library.Shadow.Bindings.Android")]
        global::Java.Lang.Class[] Includes();

        [Register("subcomponents", "()[Ljava/lang/Class;", "GetSubcomponentsHandler:Bleshadow.Dagger.IModuleInvoker, Dagger.Library.Shadow.Bindings.Android")]
        global::Java.Lang.Class[] Subcomponents();
    }
}
