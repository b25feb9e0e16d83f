/*
 * Binds a Java annotation with four members: AllowGetters, AllowSetters and IgnoreUnknown return
 * primitive booleans, and Value returns a String array. Booleans come back as plain bool with no
 * null case, while the array return is declared nullable.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Fasterxml.Jackson.Annotation {
	/// <summary>
	/// All four members are called through the invoker type named here. Each handler string pairs a
	/// getter such as GetAllowGettersHandler with that type and the
	/// Jackson.Annotations.Bindings.Android assembly, so the names must stay in step with the
	/// invoker's methods.
	/// </summary>
	[global::Android.Runtime.Register ("com/fasterxml/jackson/annotation/JsonIgnoreProperties", "", "Com.Fasterxml.Jackson.Annotation.IJsonIgnorePropertiesInvoker")]
	public interface IJsonIgnoreProperties : global::Java.Lang.Annotation.IAnnotation {
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/interface[@name='JsonIgnoreProperties']/method[@name='allowGetters' and count(parameter)=0]"
		[Register ("allowGetters", "()Z", "GetAllowGettersHandler:Com.Fasterxml.Jackson.Annotation.IJsonIgnorePropertiesInvoker, Jackson.Annotations.Bindings.Android")]
		bool AllowGetters ();
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/interface[@name='JsonIgnoreProperties']/method[@name='allowSetters' and count(parameter)=0]"
		[Register ("allowSetters", "()Z", "GetAllowSettersHandler:Com.Fasterxml.Jackson.Annotation.IJsonIgnorePropertiesInvoker, Jackson.Annotations.Bindings.Android")]
		bool AllowSetters ();
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/interface[@name='JsonIgnoreProperties']/method[@name='ignoreUnknown' and count(parameter)=0]"
		[Register ("ignoreUnknown", "()Z", "GetIgnoreUnknownHandler:Com.Fasterxml.Jackson.Annotation.IJsonIgnorePropertiesInvoker, Jackson.Annotations.Bindings.Android")]
		bool IgnoreUnknown ();
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/interface[@name='JsonIgnoreProperties']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()[Ljava/lang/String;", "GetValueHandler:Com.Fasterxml.Jackson.Annotation.IJsonIgnorePropertiesInvoker, Jackson.Annotations.Bindings.Android")]
		string[]? Value ();
	
	}
}
