/*
 * Exposes the Java annotation JsonTypeName to .NET; its one member returns a string, mapped by
 * Register to the Java method value.
 */
using System;
using Android.Runtime;

namespace Com.Fasterxml.Jackson.Annotation
{
	[Register ("com/fasterxml/jackson/annotation/JsonTypeName", "", "Com.Fasterxml.Jackson.Annotation.IJsonTypeNameInvoker")]
	public interface IJsonTypeName : Java.Lang.Annotation.IAnnotation
	{
		[Register ("value", "()Ljava/lang/String;", "GetValueHandler:Com.Fasterxml.Jackson.Annotation.IJsonTypeNameInvoker, Jackson.Annotations.Bindings.Android")]
		string Value();

	}
}
