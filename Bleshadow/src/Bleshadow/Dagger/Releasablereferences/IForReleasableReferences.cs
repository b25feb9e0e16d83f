/*
 * Exposes a Java annotation to managed code whose value member returns a Java Class.
 */
using Android.Runtime;


namespace Bleshadow.Dagger.Releasablereferences
{
	/// <summary>
	/// The third argument names the managed invoker type used to wrap Java instances of this
	/// annotation.
	/// </summary>
	[global::Android.Runtime.Register ("bleshadow/dagger/releasablereferences/ForReleasableReferences", "", "Bleshadow.Dagger.Releasablereferences.IForReleasableReferencesInvoker")]
	public interface IForReleasableReferences : global::Java.Lang.Annotation.IAnnotation {
		[Register ("value", "()Ljava/lang/Class;", "GetValueHandler:Bleshadow.Dagger.Releasablereferences.IForReleasableReferencesInvoker, Dagger.Library.Shadow.Bindings.Android")]
		global::Java.Lang.Class Value ();
	} 
}
