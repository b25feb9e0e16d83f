/*
 * Binds a Java generic interface whose one method, ValueFor, returns a Java Class object. Its type
 * parameter A, bounded by java.lang.annotation.Annotation, appears only in the JavaTypeParameters
 * attribute and not as a C# generic parameter.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Fasterxml.Jackson.Annotation {
	/// <summary>
	/// The third Register argument names the invoker type the runtime uses to call Java objects
	/// that implement this interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/fasterxml/jackson/annotation/JacksonAnnotationValue", "", "Com.Fasterxml.Jackson.Annotation.IJacksonAnnotationValueInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"A extends java.lang.annotation.Annotation"})]
	public interface IJacksonAnnotationValue : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/interface[@name='JacksonAnnotationValue']/method[@name='valueFor' and count(parameter)=0]"
		[Register ("valueFor", "()Ljava/lang/Class;", "GetValueForHandler:Com.Fasterxml.Jackson.Annotation.IJacksonAnnotationValueInvoker, Jackson.Annotations.Bindings.Android")]
		global::Java.Lang.Class? ValueFor ();
	
	}
}
