/*
 * Binds a Java annotation with five members that each return a JsonAutoDetectVisibility, covering
 * creators, fields, getters, is-getters and setters. Their JNI return type,
 * JsonAutoDetect$Visibility, is a nested Java type, and the dollar sign between the outer and
 * inner names is dropped to form the flat C# name. Every call is routed by the Java method name
 * and signature in that member's Register attribute.
 */
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Fasterxml.Jackson.Annotation {
	/// <summary>
	/// Each member's third Register argument pairs a handler-getter name with the invoker type and
	/// the assembly Jackson.Annotations.Bindings.Android. The runtime uses that pairing to find the
	/// native callback when a managed class implements this interface and Java calls it. Renaming
	/// the invoker or the assembly without updating these strings breaks that lookup.
	/// </summary>
	[global::Android.Runtime.Register ("com/fasterxml/jackson/annotation/JsonAutoDetect", "", "Com.Fasterxml.Jackson.Annotation.IJsonAutoDetectInvoker")]
	public interface IJsonAutoDetect : global::Java.Lang.Annotation.IAnnotation {
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/interface[@name='JsonAutoDetect']/method[@name='creatorVisibility' and count(parameter)=0]"
		[Register ("creatorVisibility", "()Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Visibility;", "GetCreatorVisibilityHandler:Com.Fasterxml.Jackson.Annotation.IJsonAutoDetectInvoker, Jackson.Annotations.Bindings.Android")]
		global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectVisibility? CreatorVisibility ();
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/interface[@name='JsonAutoDetect']/method[@name='fieldVisibility' and count(parameter)=0]"
		[Register ("fieldVisibility", "()Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Visibility;", "GetFieldVisibilityHandler:Com.Fasterxml.Jackson.Annotation.IJsonAutoDetectInvoker, Jackson.Annotations.Bindings.Android")]
		global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectVisibility? FieldVisibility ();
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/interface[@name='JsonAutoDetect']/method[@name='getterVisibility' and count(parameter)=0]"
		[Register ("getterVisibility", "()Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Visibility;", "GetGetterVisibilityHandler:Com.Fasterxml.Jackson.Annotation.IJsonAutoDetectInvoker, Jackson.Annotations.Bindings.Android")]
		global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectVisibility? GetterVisibility ();
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/interface[@name='JsonAutoDetect']/method[@name='isGetterVisibility' and count(parameter)=0]"
		[Register ("isGetterVisibility", "()Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Visibility;", "GetIsGetterVisibilityHandler:Com.Fasterxml.Jackson.Annotation.IJsonAutoDetectInvoker, Jackson.Annotations.Bindings.Android")]
		global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectVisibility? IsGetterVisibility ();
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/interface[@name='JsonAutoDetect']/method[@name='setterVisibility' and count(parameter)=0]"
		[Register ("setterVisibility", "()Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Visibility;", "GetSetterVisibilityHandler:Com.Fasterxml.Jackson.Annotation.IJsonAutoDetectInvoker, Jackson.Annotations.Bindings.Android")]
		global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectVisibility? SetterVisibility ();
	
	}
}
