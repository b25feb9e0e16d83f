/*
 * Binds the Java annotation JsonRawValue to a C# interface so .NET code can read its single
 * boolean value member.
 */
using Android.Runtime;

namespace Com.Fasterxml.Jackson.Annotation
{
	[Register ("com/fasterxml/jackson/annotation/JsonRawValue", "", "Com.Fasterxml.Jackson.Annotation.IJsonRawValueInvoker")]
	public interface IJsonRawValue : Java.Lang.Annotation.IAnnotation
	{
		[Register ("value", "()Z", "GetValueHandler:Com.Fasterxml.Jackson.Annotation.IJsonRawValueInvoker, Jackson.Annotations.Bindings.Android")]
		bool Value();

	}
}
