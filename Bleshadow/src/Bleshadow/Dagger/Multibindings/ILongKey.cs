/*
 * Exposes a Java annotation to managed code whose single member returns a long.
 */
using Android.Runtime;


namespace Bleshadow.Dagger.Multibindings
{
	[global::Android.Runtime.Register ("bleshadow/dagger/multibindings/LongKey", "", "Bleshadow.Dagger.Multibindings.ILongKeyInvoker")]
	public interface ILongKey : global::Java.Lang.Annotation.IAnnotation {
		/// <summary>
		/// The signature ()J returns a Java long, which maps to a 64-bit C# long.
		/// </summary>
		[Register ("value", "()J", "GetValueHandler:Bleshadow.Dagger.Multibindings.ILongKeyInvoker, Dagger.Library.Shadow.Bindings.Android")]
		long Value ();
	}

}
