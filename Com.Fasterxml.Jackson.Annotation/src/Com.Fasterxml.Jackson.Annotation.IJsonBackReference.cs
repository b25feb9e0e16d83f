/*
 * Binds a Java annotation whose single member, Value, returns a Java String marshaled to a
 * nullable C# string; the interface adds nothing beyond IAnnotation apart from that one call.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Fasterxml.Jackson.Annotation {
	[global::Android.Runtime.Register ("com/fasterxml/jackson/annotation/JsonBackReference", "", "Com.Fasterxml.Jackson.Annotation.IJsonBackReferenceInvoker")]
	public interface IJsonBackReference : global::Java.Lang.Annotation.IAnnotation {
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/interface[@name='JsonBackReference']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/String;", "GetValueHandler:Com.Fasterxml.Jackson.Annotation.IJsonBackReferenceInvoker, Jackson.Annotations.Bindings.Android")]
		string? Value ();
	
	}
}
