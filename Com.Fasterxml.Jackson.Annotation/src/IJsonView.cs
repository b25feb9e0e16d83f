/*
 * Exposes the Java annotation JsonView to .NET; its member returns an array of Java Class objects,
 * per the signature ()[Ljava/lang/Class;.
 */
using Android.Runtime;

namespace Com.Fasterxml.Jackson.Annotation
{
	[Register ("com/fasterxml/jackson/annotation/JsonView", "", "Com.Fasterxml.Jackson.Annotation.IJsonViewInvoker")]
	public interface IJsonView : Java.Lang.Annotation.IAnnotation
	{
		[Register ("value", "()[Ljava/lang/Class;", "GetValueHandler:Com.Fasterxml.Jackson.Annotation.IJsonViewInvoker, Jackson.Annotations.Bindings.Android")]
		Java.Lang.Class[] Value();

	}
}
