/*
 * Binds a Java annotation whose only member, Value, returns a String; like the other single-member
 * bindings here, the call goes through the invoker type named in the interface's Register
 * attribute.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Fasterxml.Jackson.Annotation {
	[global::Android.Runtime.Register ("com/fasterxml/jackson/annotation/JsonGetter", "", "Com.Fasterxml.Jackson.Annotation.IJsonGetterInvoker")]
	public interface IJsonGetter : global::Java.Lang.Annotation.IAnnotation {
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/interface[@name='JsonGetter']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/String;", "GetValueHandler:Com.Fasterxml.Jackson.Annotation.IJsonGetterInvoker, Jackson.Annotations.Bindings.Android")]
		string? Value ();
	
	}
}
