/*
 * Binds a Java annotation type with two members: UseInput returns an OptBoolean wrapper and Value
 * returns a string. Each is read by calling the Java method whose name and signature appear in its
 * Register attribute.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Fasterxml.Jackson.Annotation {
	/// <summary>
	/// Deriving from IAnnotation lets an annotation object obtained through Java reflection be cast
	/// to this interface and queried.
	/// </summary>
	[global::Android.Runtime.Register ("com/fasterxml/jackson/annotation/JacksonInject", "", "Com.Fasterxml.Jackson.Annotation.IJacksonInjectInvoker")]
	public interface IJacksonInject : global::Java.Lang.Annotation.IAnnotation {
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/interface[@name='JacksonInject']/method[@name='useInput' and count(parameter)=0]"
		[Register ("useInput", "()Lcom/fasterxml/jackson/annotation/OptBoolean;", "GetUseInputHandler:Com.Fasterxml.Jackson.Annotation.IJacksonInjectInvoker, Jackson.Annotations.Bindings.Android")]
		global::Com.Fasterxml.Jackson.Annotation.OptBoolean? UseInput ();
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/interface[@name='JacksonInject']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/String;", "GetValueHandler:Com.Fasterxml.Jackson.Annotation.IJacksonInjectInvoker, Jackson.Annotations.Bindings.Android")]
		string? Value ();
	
	}
}
