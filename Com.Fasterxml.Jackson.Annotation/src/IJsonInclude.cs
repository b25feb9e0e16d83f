/*
 * Exposes the Java JsonInclude annotation to .NET as an interface whose four parameterless methods
 * each read one annotation element. Each member's Register attribute pairs the Java element name
 * with its JNI signature and a connector naming a handler on IJsonIncludeInvoker, which the
 * Android runtime uses to route calls across JNI. Content and Value return the JsonIncludeInclude
 * enum, while ContentFilter and ValueFilter return a Java Class object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;

namespace Com.Fasterxml.Jackson.Annotation {
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1711", Justification="Unable to change without breaking binding contract. Fixing naming violation would be a breaking change")]
	[global::Android.Runtime.Register ("com/fasterxml/jackson/annotation/JsonInclude", "", "Com.Fasterxml.Jackson.Annotation.IJsonIncludeInvoker")]
	public interface IJsonInclude : global::Java.Lang.Annotation.IAnnotation {

		/// <summary>
		/// The signature returns the nested JsonInclude$Include Java enum, which the GeneratedEnum
		/// marker maps onto the .NET JsonIncludeInclude type.
		/// </summary>
		[global::Android.Runtime.Register ("content", "()Lcom/fasterxml/jackson/annotation/JsonInclude$Include;", "GetContentHandler:Com.Fasterxml.Jackson.Annotation.IJsonIncludeInvoker, Jackson.Annotations.Bindings.Android")]
		[return: global::Android.Runtime.GeneratedEnum]
		global::Com.Fasterxml.Jackson.Annotation.JsonIncludeInclude Content ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/annotation[@name='JsonInclude']/method[@name='contentFilter' and count(parameter)=0]"
		[global::Android.Runtime.Register ("contentFilter", "()Ljava/lang/Class;", "GetContentFilterHandler:Com.Fasterxml.Jackson.Annotation.IJsonIncludeInvoker, Jackson.Annotations.Bindings.Android")]
		global::Java.Lang.Class ContentFilter ();

		/// <summary>
		/// Shares its return type and enum mapping with Content; only the Java element name and the
		/// handler differ.
		/// </summary>
		[global::Android.Runtime.Register ("value", "()Lcom/fasterxml/jackson/annotation/JsonInclude$Include;", "GetValueHandler:Com.Fasterxml.Jackson.Annotation.IJsonIncludeInvoker, Jackson.Annotations.Bindings.Android")]
		[return: global::Android.Runtime.GeneratedEnum]
		global::Com.Fasterxml.Jackson.Annotation.JsonIncludeInclude Value ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/annotation[@name='JsonInclude']/method[@name='valueFilter' and count(parameter)=0]"
		[global::Android.Runtime.Register ("valueFilter", "()Ljava/lang/Class;", "GetValueFilterHandler:Com.Fasterxml.Jackson.Annotation.IJsonIncludeInvoker, Jackson.Annotations.Bindings.Android")]
		global::Java.Lang.Class ValueFilter ();
	}
}
