/*
 * Exposes the Java annotation JsonTypeInfo to .NET with five members: DefaultImpl returns a Java
 * Class, Property a string and Visible a boolean, while Include and Use return the bound types
 * JsonTypeInfoAs and JsonTypeInfoId.
 */
using System;
using Android.Runtime;

namespace Com.Fasterxml.Jackson.Annotation
{
	[Register ("com/fasterxml/jackson/annotation/JsonTypeInfo", "", "Com.Fasterxml.Jackson.Annotation.IJsonTypeInfoInvoker")]
	public interface IJsonTypeInfo : Java.Lang.Annotation.IAnnotation
	{
		[Register ("defaultImpl", "()Ljava/lang/Class;", "GetDefaultImplHandler:Com.Fasterxml.Jackson.Annotation.IJsonTypeInfoInvoker, Jackson.Annotations.Bindings.Android")]
		Java.Lang.Class DefaultImpl();

		/// <summary>
		/// JsonTypeInfoAs stands for the nested Java type JsonTypeInfo$As, as the JNI return
		/// signature shows; Use below maps JsonTypeInfoId to JsonTypeInfo$Id the same way.
		/// </summary>
		[Register ("include", "()Lcom/fasterxml/jackson/annotation/JsonTypeInfo$As;", "GetIncludeHandler:Com.Fasterxml.Jackson.Annotation.IJsonTypeInfoInvoker, Jackson.Annotations.Bindings.Android")]
		Com.Fasterxml.Jackson.Annotation.JsonTypeInfoAs Include();

		[Register ("property", "()Ljava/lang/String;", "GetPropertyHandler:Com.Fasterxml.Jackson.Annotation.IJsonTypeInfoInvoker, Jackson.Annotations.Bindings.Android")]
		string Property();

		[Register ("use", "()Lcom/fasterxml/jackson/annotation/JsonTypeInfo$Id;", "GetUseHandler:Com.Fasterxml.Jackson.Annotation.IJsonTypeInfoInvoker, Jackson.Annotations.Bindings.Android")]
		Com.Fasterxml.Jackson.Annotation.JsonTypeInfoId Use();

		[Register ("visible", "()Z", "GetVisibleHandler:Com.Fasterxml.Jackson.Annotation.IJsonTypeInfoInvoker, Jackson.Annotations.Bindings.Android")]
		bool Visible();

	}
}
