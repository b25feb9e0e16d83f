/*
 * Binds the Java JsonPropertyDescription annotation as an interface with one string accessor,
 * dispatched through the handler named on IJsonPropertyDescriptionInvoker.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;

namespace Com.Fasterxml.Jackson.Annotation {
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1711", Justification="Unable to change without breaking binding contract. Fixing naming violation would be a breaking change")]
	[global::Android.Runtime.Register ("com/fasterxml/jackson/annotation/JsonPropertyDescription", "", "Com.Fasterxml.Jackson.Annotation.IJsonPropertyDescriptionInvoker")]
	public interface IJsonPropertyDescription : global::Java.Lang.Annotation.IAnnotation {

		/// <summary>
		/// Its ()Ljava/lang/String; signature returns a Java string, declared nullable here, so
		/// callers should check for null.
		/// </summary>
		[global::Android.Runtime.Register ("value", "()Ljava/lang/String;", "GetValueHandler:Com.Fasterxml.Jackson.Annotation.IJsonPropertyDescriptionInvoker, Jackson.Annotations.Bindings.Android")]
		string? Value ();
	}
}
