/*
 * Exposes the nested Java annotation JsonSubTypes$Type to .NET as an interface pairing a string
 * name with a Java Class value; IJsonSubTypes.Value returns an array of these.
 */
using System;
using Android.Runtime;

namespace Com.Fasterxml.Jackson.Annotation
{
	/// <summary>
	/// The $ in the Java name marks a nested class.
	/// </summary>
	[Register ("com/fasterxml/jackson/annotation/JsonSubTypes$Type", "", "Com.Fasterxml.Jackson.Annotation.IJsonSubTypesTypeInvoker")]
	public interface IJsonSubTypesType : Java.Lang.Annotation.IAnnotation
	{
		[Register ("name", "()Ljava/lang/String;", "GetNameHandler:Com.Fasterxml.Jackson.Annotation.IJsonSubTypesTypeInvoker, Jackson.Annotations.Bindings.Android")]
		string Name();

		[Register ("value", "()Ljava/lang/Class;", "GetValueHandler:Com.Fasterxml.Jackson.Annotation.IJsonSubTypesTypeInvoker, Jackson.Annotations.Bindings.Android")]
		Java.Lang.Class Value();

	}
}
