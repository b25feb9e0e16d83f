/*
 * Exposes a Java annotation to managed code whose single member returns a string.
 */
using Android.Runtime;


namespace Bleshadow.Dagger.Multibindings
{
	[global::Android.Runtime.Register ("bleshadow/dagger/multibindings/StringKey", "", "Bleshadow.Dagger.Multibindings.IStringKeyInvoker")]
	public interface IStringKey : global::Java.Lang.Annotation.IAnnotation {
		/// <summary>
		/// The call returns a java.lang.String, which reaches managed code as a C# string.
		/// </summary>
		[Register ("value", "()Ljava/lang/String;", "GetValueHandler:Bleshadow.Dagger.Multibindings.IStringKeyInvoker, Dagger.Library.Shadow.Bindings.Android")]
		string Value ();
	}
}
