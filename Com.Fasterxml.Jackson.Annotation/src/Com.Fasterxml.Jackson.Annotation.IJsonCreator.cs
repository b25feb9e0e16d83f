/*
 * Binds a Java annotation whose only member, Mode, returns the nested Java enum JsonCreator$Mode.
 * In C# it appears under the flattened name JsonCreatorMode and is nullable because it arrives as
 * an object reference.
 */
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Fasterxml.Jackson.Annotation {
	[global::Android.Runtime.Register ("com/fasterxml/jackson/annotation/JsonCreator", "", "Com.Fasterxml.Jackson.Annotation.IJsonCreatorInvoker")]
	public interface IJsonCreator : global::Java.Lang.Annotation.IAnnotation {
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/interface[@name='JsonCreator']/method[@name='mode' and count(parameter)=0]"
		[Register ("mode", "()Lcom/fasterxml/jackson/annotation/JsonCreator$Mode;", "GetModeHandler:Com.Fasterxml.Jackson.Annotation.IJsonCreatorInvoker, Jackson.Annotations.Bindings.Android")]
		global::Com.Fasterxml.Jackson.Annotation.JsonCreatorMode? Mode ();
	
	}
}
