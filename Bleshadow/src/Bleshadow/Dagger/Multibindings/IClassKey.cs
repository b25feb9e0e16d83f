/*
 * Exposes a Java annotation to managed code whose single member returns a Java Class.
 */
using Android.Runtime;


namespace Bleshadow.Dagger.Multibindings
{
	[global::Android.Runtime.Register ("bleshadow/dagger/multibindings/ClassKey", "", "Bleshadow.Dagger.Multibindings.IClassKeyInvoker")]
	public interface IClassKey : global::Java.Lang.Annotation.IAnnotation {
		/// <summary>
		/// The handler string names the connector method in the invoker type that marshals this
		/// call.
		/// </summary>
		[Register ("value", "()Ljava/lang/Class;", "GetValueHandler:Bleshadow.Dagger.Multibindings.IClassKeyInvoker, Dagger.Library.Shadow.Bindings.Android")]
		global::Java.Lang.Class Value ();
	}
}
