/*
 * Gives C# access to a Java annotation's one string member, Value. The call is resolved at run
 * time through the Java name value and the signature ()Ljava/lang/String; given in its Register
 * attribute.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Fasterxml.Jackson.Annotation {
	[global::Android.Runtime.Register ("com/fasterxml/jackson/annotation/JsonClassDescription", "", "Com.Fasterxml.Jackson.Annotation.IJsonClassDescriptionInvoker")]
	public interface IJsonClassDescription : global::Java.Lang.Annotation.IAnnotation {
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/interface[@name='JsonClassDescription']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/String;", "GetValueHandler:Com.Fasterxml.Jackson.Annotation.IJsonClassDescriptionInvoker, Jackson.Annotations.Bindings.Android")]
		string? Value ();
	
	}
}
