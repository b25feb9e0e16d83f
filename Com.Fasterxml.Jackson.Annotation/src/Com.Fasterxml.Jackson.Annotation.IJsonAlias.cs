/*
 * Binds a Java annotation whose one member, Value, returns a Java String array; the
 * [Ljava/lang/String; return signature is what makes the binding marshal it to a nullable C#
 * string array.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Fasterxml.Jackson.Annotation {
	[global::Android.Runtime.Register ("com/fasterxml/jackson/annotation/JsonAlias", "", "Com.Fasterxml.Jackson.Annotation.IJsonAliasInvoker")]
	public interface IJsonAlias : global::Java.Lang.Annotation.IAnnotation {
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/interface[@name='JsonAlias']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()[Ljava/lang/String;", "GetValueHandler:Com.Fasterxml.Jackson.Annotation.IJsonAliasInvoker, Jackson.Annotations.Bindings.Android")]
		string[]? Value ();
	
	}
}
