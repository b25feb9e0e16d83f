/*
 * Exposes the Java annotation JsonSetter to .NET: two members return the bound Nulls type and one
 * returns a string, each mapped by its Register attribute to a Java method.
 */
using System;
using Android.Runtime;

namespace Com.Fasterxml.Jackson.Annotation
{
	[Register ("com/fasterxml/jackson/annotation/JsonSetter", "", "Com.Fasterxml.Jackson.Annotation.IJsonSetterInvoker")]
	public interface IJsonSetter : Java.Lang.Annotation.IAnnotation
	{
		/// <summary>
		/// ContentNulls and Nulls have the same JNI signature, so only the Java method name tells
		/// the two apart.
		/// </summary>
		[Register ("contentNulls", "()Lcom/fasterxml/jackson/annotation/Nulls;", "GetContentNullsHandler:Com.Fasterxml.Jackson.Annotation.IJsonSetterInvoker, Jackson.Annotations.Bindings.Android")]
		Com.Fasterxml.Jackson.Annotation.Nulls ContentNulls();

		[Register ("nulls", "()Lcom/fasterxml/jackson/annotation/Nulls;", "GetNullsHandler:Com.Fasterxml.Jackson.Annotation.IJsonSetterInvoker, Jackson.Annotations.Bindings.Android")]
		Com.Fasterxml.Jackson.Annotation.Nulls Nulls();

		[Register ("value", "()Ljava/lang/String;", "GetValueHandler:Com.Fasterxml.Jackson.Annotation.IJsonSetterInvoker, Jackson.Annotations.Bindings.Android")]
		string Value();

	}
}
