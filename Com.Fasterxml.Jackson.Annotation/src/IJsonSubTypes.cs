/*
 * Exposes the Java annotation JsonSubTypes to .NET; its value member returns an array of
 * IJsonSubTypesType, matching the JNI array signature of the nested Java Type annotation.
 */
using System;
using Android.Runtime;

namespace Com.Fasterxml.Jackson.Annotation
{
	[Register ("com/fasterxml/jackson/annotation/JsonSubTypes", "", "Com.Fasterxml.Jackson.Annotation.IJsonSubTypesInvoker")]
	public interface IJsonSubTypes : Java.Lang.Annotation.IAnnotation
	{
		[Register ("value", "()[Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "GetValueHandler:Com.Fasterxml.Jackson.Annotation.IJsonSubTypesInvoker, Jackson.Annotations.Bindings.Android")]
		Com.Fasterxml.Jackson.Annotation.IJsonSubTypesType[] Value();

	}
}
