/*
 * Binds the Java JsonManagedReference annotation as an interface with one accessor, routed through
 * the handler on IJsonManagedReferenceInvoker that its Register connector names.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;

namespace Com.Fasterxml.Jackson.Annotation {
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1711", Justification="Unable to change without breaking binding contract. Fixing naming violation would be a breaking change")]
	[global::Android.Runtime.Register ("com/fasterxml/jackson/annotation/JsonManagedReference", "", "Com.Fasterxml.Jackson.Annotation.IJsonManagedReferenceInvoker")]
	public interface IJsonManagedReference : global::Java.Lang.Annotation.IAnnotation {

		/// <summary>
		/// The JNI signature ()Ljava/lang/String; takes no arguments and returns a Java string,
		/// surfaced as a nullable .NET string.
		/// </summary>
		[global::Android.Runtime.Register ("value", "()Ljava/lang/String;", "GetValueHandler:Com.Fasterxml.Jackson.Annotation.IJsonManagedReferenceInvoker, Jackson.Annotations.Bindings.Android")]
		string? Value ();
	}
}
