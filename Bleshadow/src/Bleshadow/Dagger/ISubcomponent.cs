/*
 * Exposes a Java annotation to managed code so that its array of module classes can be read.
 */
using Android.Runtime;


namespace Bleshadow.Dagger
{
	[global::Android.Runtime.Register ("bleshadow/dagger/Subcomponent", "", "Bleshadow.Dagger.ISubcomponentInvoker")]
	public interface ISubcomponent : global::Java.Lang.Annotation.IAnnotation {
		/// <summary>
		/// The JNI signature takes no arguments and returns an array of Java Class objects.
		/// </summary>
		[Register ("modules", "()[Ljava/lang/Class;", "GetModulesHandler:Bleshadow.Dagger.ISubcomponentInvoker, Dagger.Library.Shadow.Bindings.Android")]
		global::Java.Lang.Class[] Modules ();
	}
}
