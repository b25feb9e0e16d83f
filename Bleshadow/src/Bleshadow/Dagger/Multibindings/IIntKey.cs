/*
 * Exposes a Java annotation to managed code whose single member returns an integer.
 */
using Android.Runtime;


namespace Bleshadow.Dagger.Multibindings
{
	[global::Android.Runtime.Register ("bleshadow/dagger/multibindings/IntKey", "", "Bleshadow.Dagger.Multibindings.IIntKeyInvoker")]
	public interface IIntKey : global::Java.Lang.Annotation.IAnnotation {
		[Register ("value", "()I", "GetValueHandler:Bleshadow.Dagger.Multibindings.IIntKeyInvoker, Dagger.Library.Shadow.Bindings.Android")]
		int Value ();
	}

}
