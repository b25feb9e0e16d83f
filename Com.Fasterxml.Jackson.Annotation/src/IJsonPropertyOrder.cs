/*
 * Binds the Java JsonPropertyOrder annotation as an interface with two accessors, a boolean and a
 * string array, both dispatched through handlers named on IJsonPropertyOrderInvoker.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;

namespace Com.Fasterxml.Jackson.Annotation {
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1711", Justification="Unable to change without breaking binding contract. Fixing naming violation would be a breaking change")]
	[global::Android.Runtime.Register ("com/fasterxml/jackson/annotation/JsonPropertyOrder", "", "Com.Fasterxml.Jackson.Annotation.IJsonPropertyOrderInvoker")]
	public interface IJsonPropertyOrder : global::Java.Lang.Annotation.IAnnotation {

		[global::Android.Runtime.Register ("alphabetic", "()Z", "GetAlphabeticHandler:Com.Fasterxml.Jackson.Annotation.IJsonPropertyOrderInvoker, Jackson.Annotations.Bindings.Android")]
		bool Alphabetic ();

		/// <summary>
		/// The ()[Ljava/lang/String; signature returns a Java String array; both the array and each
		/// element are typed nullable, so callers should check at each level.
		/// </summary>
		[global::Android.Runtime.Register ("value", "()[Ljava/lang/String;", "GetValueHandler:Com.Fasterxml.Jackson.Annotation.IJsonPropertyOrderInvoker, Jackson.Annotations.Bindings.Android")]
		string?[]? Value ();
	}
}
