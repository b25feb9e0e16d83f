/*
 * Binds a Java annotation with one boolean member, AlwaysAsId; its JNI signature ()Z takes no
 * arguments and returns a primitive boolean, which the binding exposes as a non-nullable C# bool.
 */
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Fasterxml.Jackson.Annotation {
	[global::Android.Runtime.Register ("com/fasterxml/jackson/annotation/JsonIdentityReference", "", "Com.Fasterxml.Jackson.Annotation.IJsonIdentityReferenceInvoker")]
	public interface IJsonIdentityReference : global::Java.Lang.Annotation.IAnnotation {
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/interface[@name='JsonIdentityReference']/method[@name='alwaysAsId' and count(parameter)=0]"
		[Register ("alwaysAsId", "()Z", "GetAlwaysAsIdHandler:Com.Fasterxml.Jackson.Annotation.IJsonIdentityReferenceInvoker, Jackson.Annotations.Bindings.Android")]
		bool AlwaysAsId ();
	
	}
}
