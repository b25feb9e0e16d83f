/*
 * Exposes the Java annotation JsonRootName to .NET as an interface with two string-returning
 * members, each mapped by its Register attribute to the Java method of the same name.
 */
using System;
using Android.Runtime;

namespace Com.Fasterxml.Jackson.Annotation
{
	[Register ("com/fasterxml/jackson/annotation/JsonRootName", "", "Com.Fasterxml.Jackson.Annotation.IJsonRootNameInvoker")]
	public interface IJsonRootName : Java.Lang.Annotation.IAnnotation
	{
		[Register ("namespace", "()Ljava/lang/String;", "GetNamespaceHandler:Com.Fasterxml.Jackson.Annotation.IJsonRootNameInvoker, Jackson.Annotations.Bindings.Android")]
		string Namespace();

		[Register ("value", "()Ljava/lang/String;", "GetValueHandler:Com.Fasterxml.Jackson.Annotation.IJsonRootNameInvoker, Jackson.Annotations.Bindings.Android")]
		string Value();

	}
}
