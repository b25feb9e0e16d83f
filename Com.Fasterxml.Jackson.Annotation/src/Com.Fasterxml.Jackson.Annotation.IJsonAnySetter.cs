/*
 * Exposes a Java annotation's only member, Enabled, as a bool; because the Java return type is
 * primitive, no object wrapper or null case arises when it is marshaled to C#.
 */
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Fasterxml.Jackson.Annotation {
	[global::Android.Runtime.Register ("com/fasterxml/jackson/annotation/JsonAnySetter", "", "Com.Fasterxml.Jackson.Annotation.IJsonAnySetterInvoker")]
	public interface IJsonAnySetter : global::Java.Lang.Annotation.IAnnotation {
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/interface[@name='JsonAnySetter']/method[@name='enabled' and count(parameter)=0]"
		[Register ("enabled", "()Z", "GetEnabledHandler:Com.Fasterxml.Jackson.Annotation.IJsonAnySetterInvoker, Jackson.Annotations.Bindings.Android")]
		bool Enabled ();
	
	}
}
