/*
 * Binds a Java annotation with seven members describing how a value is formatted. Lenient returns
 * an OptBoolean; Locale, Pattern and Timezone return strings; Shape returns the nested Java enum
 * JsonFormat$Shape as JsonFormatShape. With and Without each return an array of JsonFormat$Feature
 * values as JsonFormatFeature[]. Each member is looked up on the Java side by the name and
 * signature in its Register attribute.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Fasterxml.Jackson.Annotation {
	/// <summary>
	/// The array returns are marked by a leading [ in their JNI signatures, so With and Without
	/// hand back C# arrays of JsonFormatFeature while the other members return single values. Each
	/// member's handler string names a distinct getter on the invoker type. Adding or renaming a
	/// member therefore means adding a matching handler there under the same name.
	/// </summary>
	[global::Android.Runtime.Register ("com/fasterxml/jackson/annotation/JsonFormat", "", "Com.Fasterxml.Jackson.Annotation.IJsonFormatInvoker")]
	public interface IJsonFormat : global::Java.Lang.Annotation.IAnnotation {
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/interface[@name='JsonFormat']/method[@name='lenient' and count(parameter)=0]"
		[Register ("lenient", "()Lcom/fasterxml/jackson/annotation/OptBoolean;", "GetLenientHandler:Com.Fasterxml.Jackson.Annotation.IJsonFormatInvoker, Jackson.Annotations.Bindings.Android")]
		global::Com.Fasterxml.Jackson.Annotation.OptBoolean? Lenient ();
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/interface[@name='JsonFormat']/method[@name='locale' and count(parameter)=0]"
		[Register ("locale", "()Ljava/lang/String;", "GetLocaleHandler:Com.Fasterxml.Jackson.Annotation.IJsonFormatInvoker, Jackson.Annotations.Bindings.Android")]
		string? Locale ();
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/interface[@name='JsonFormat']/method[@name='pattern' and count(parameter)=0]"
		[Register ("pattern", "()Ljava/lang/String;", "GetPatternHandler:Com.Fasterxml.Jackson.Annotation.IJsonFormatInvoker, Jackson.Annotations.Bindings.Android")]
		string? Pattern ();
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/interface[@name='JsonFormat']/method[@name='shape' and count(parameter)=0]"
		[Register ("shape", "()Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;", "GetShapeHandler:Com.Fasterxml.Jackson.Annotation.IJsonFormatInvoker, Jackson.Annotations.Bindings.Android")]
		global::Com.Fasterxml.Jackson.Annotation.JsonFormatShape? Shape ();
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/interface[@name='JsonFormat']/method[@name='timezone' and count(parameter)=0]"
		[Register ("timezone", "()Ljava/lang/String;", "GetTimezoneHandler:Com.Fasterxml.Jackson.Annotation.IJsonFormatInvoker, Jackson.Annotations.Bindings.Android")]
		string? Timezone ();
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/interface[@name='JsonFormat']/method[@name='with' and count(parameter)=0]"
		[Register ("with", "()[Lcom/fasterxml/jackson/annotation/JsonFormat$Feature;", "GetWithHandler:Com.Fasterxml.Jackson.Annotation.IJsonFormatInvoker, Jackson.Annotations.Bindings.Android")]
		global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeature[]? With ();
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/interface[@name='JsonFormat']/method[@name='without' and count(parameter)=0]"
		[Register ("without", "()[Lcom/fasterxml/jackson/annotation/JsonFormat$Feature;", "GetWithoutHandler:Com.Fasterxml.Jackson.Annotation.IJsonFormatInvoker, Jackson.Annotations.Bindings.Android")]
		global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeature[]? Without ();
	
	}
}
