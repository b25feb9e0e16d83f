/*
 * Binds the Java annotation bleshadow/dagger/Component for .NET. The Register attributes pair
 * Dependencies and Modules with Java methods whose ()[Ljava/lang/Class; signature returns a Class
 * array.
 */
using Android.Runtime;

namespace Bleshadow.Dagger
{
    [Register("bleshadow/dagger/Component", "", "Bleshadow.Dagger.IComponentInvoker")]
    public interface IComponent : global::Java.Lang.Annotation.IAnnotation
    {
        [Register("dependencies", "()[Ljava/lang/Class;", "GetDependenciesHandler:Bleshadow.Dagger.IComponentInvoker, Dagger.Library.Shadow.Bindings.Android")]
        global::Java.Lang.Class[] Dependencies();

        [Register("modules", "()[Ljava/lang/Class;", "GetModulesHandler:Bleshadow.Dagger.IComponentInvoker, Dagger.Library.Shadow.Bindings.Android")]
        global::Java.Lang.Class[] Modules();
    }
}
