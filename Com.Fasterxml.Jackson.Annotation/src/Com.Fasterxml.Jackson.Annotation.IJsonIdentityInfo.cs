/*
 * Binds a Java annotation with four members: Generator, Resolver and Scope each return a
 * java.lang.Class, and Property returns a string. The Class results arrive as Java.Lang.Class
 * wrappers, not as System.Type, so callers needing a managed type must map them themselves.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Fasterxml.Jackson.Annotation {
	/// <summary>
	/// Three members share the JNI return signature ()Ljava/lang/Class; and differ only by Java
	/// method name. Each Register name string must therefore match its Java member exactly; a
	/// mismatch would bind the call to a different member or fail the lookup.
	/// </summary>
	[global::Android.Runtime.Register ("com/fasterxml/jackson/annotation/JsonIdentityInfo", "", "Com.Fasterxml.Jackson.Annotation.IJsonIdentityInfoInvoker")]
	public interface IJsonIdentityInfo : global::Java.Lang.Annotation.IAnnotation {
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/interface[@name='JsonIdentityInfo']/method[@name='generator' and count(parameter)=0]"
		[Register ("generator", "()Ljava/lang/Class;", "GetGeneratorHandler:Com.Fasterxml.Jackson.Annotation.IJsonIdentityInfoInvoker, Jackson.Annotations.Bindings.Android")]
		global::Java.Lang.Class? Generator ();
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/interface[@name='JsonIdentityInfo']/method[@name='property' and count(parameter)=0]"
		[Register ("property", "()Ljava/lang/String;", "GetPropertyHandler:Com.Fasterxml.Jackson.Annotation.IJsonIdentityInfoInvoker, Jackson.Annotations.Bindings.Android")]
		string? Property ();
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/interface[@name='JsonIdentityInfo']/method[@name='resolver' and count(parameter)=0]"
		[Register ("resolver", "()Ljava/lang/Class;", "GetResolverHandler:Com.Fasterxml.Jackson.Annotation.IJsonIdentityInfoInvoker, Jackson.Annotations.Bindings.Android")]
		global::Java.Lang.Class? Resolver ();
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/interface[@name='JsonIdentityInfo']/method[@name='scope' and count(parameter)=0]"
		[Register ("scope", "()Ljava/lang/Class;", "GetScopeHandler:Com.Fasterxml.Jackson.Annotation.IJsonIdentityInfoInvoker, Jackson.Annotations.Bindings.Android")]
		global::Java.Lang.Class? Scope ();
	
	}
}
