/*
 * Binds a Java annotation whose one member, Value, returns a primitive boolean as a C# bool; it
 * has the same shape as the other single-boolean annotation bindings alongside it.
 */
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Fasterxml.Jackson.Annotation {
	[global::Android.Runtime.Register ("com/fasterxml/jackson/annotation/JsonIgnoreType", "", "Com.Fasterxml.Jackson.Annotation.IJsonIgnoreTypeInvoker")]
	public interface IJsonIgnoreType : global::Java.Lang.Annotation.IAnnotation {
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/interface[@name='JsonIgnoreType']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Z", "GetValueHandler:Com.Fasterxml.Jackson.Annotation.IJsonIgnoreTypeInvoker, Jackson.Annotations.Bindings.Android")]
		bool Value ();
	
	}
}
