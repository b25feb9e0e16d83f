/*
 * Exposes the Java annotation JsonValue to .NET; its only member returns a boolean, matching the
 * JNI signature ()Z.
 */
using Android.Runtime;

namespace Com.Fasterxml.Jackson.Annotation
{
	[Register ("com/fasterxml/jackson/annotation/JsonValue", "", "Com.Fasterxml.Jackson.Annotation.IJsonValueInvoker")]
	public interface IJsonValue : Java.Lang.Annotation.IAnnotation
	{
		[Register ("value", "()Z", "GetValueHandler:Com.Fasterxml.Jackson.Annotation.IJsonValueInvoker, Jackson.Annotations.Bindings.Android")]
		bool Value();

	}
}
