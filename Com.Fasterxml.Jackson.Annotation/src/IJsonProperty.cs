/*
 * Binds the Java JsonProperty annotation as an interface with five parameterless accessors, each
 * tied by its Register attribute to a Java element, its JNI signature and a handler on
 * IJsonPropertyInvoker. Return types follow the signatures: one enum, two nullable strings, an int
 * and a bool.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;

namespace Com.Fasterxml.Jackson.Annotation {
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1711", Justification="Unable to change without breaking binding contract. Fixing naming violation would be a breaking change")]
	[global::Android.Runtime.Register ("com/fasterxml/jackson/annotation/JsonProperty", "", "Com.Fasterxml.Jackson.Annotation.IJsonPropertyInvoker")]
	public interface IJsonProperty : global::Java.Lang.Annotation.IAnnotation {

		/// <summary>
		/// Returns the nested JsonProperty$Access Java enum, mapped onto JsonPropertyAccess through
		/// the GeneratedEnum marker.
		/// </summary>
		[global::Android.Runtime.Register ("access", "()Lcom/fasterxml/jackson/annotation/JsonProperty$Access;", "GetAccessHandler:Com.Fasterxml.Jackson.Annotation.IJsonPropertyInvoker, Jackson.Annotations.Bindings.Android")]
		[return: global::Android.Runtime.GeneratedEnum]
		global::Com.Fasterxml.Jackson.Annotation.JsonPropertyAccess Access ();

		[global::Android.Runtime.Register ("defaultValue", "()Ljava/lang/String;", "GetDefaultValueHandler:Com.Fasterxml.Jackson.Annotation.IJsonPropertyInvoker, Jackson.Annotations.Bindings.Android")]
		string? DefaultValue ();

		[global::Android.Runtime.Register ("index", "()I", "GetIndexHandler:Com.Fasterxml.Jackson.Annotation.IJsonPropertyInvoker, Jackson.Annotations.Bindings.Android")]
		int Index ();

		/// <summary>
		/// Likewise ()Z is a primitive Java boolean, returned as a .NET bool.
		/// </summary>
		[global::Android.Runtime.Register ("required", "()Z", "GetRequiredHandler:Com.Fasterxml.Jackson.Annotation.IJsonPropertyInvoker, Jackson.Annotations.Bindings.Android")]
		bool Required ();

		[global::Android.Runtime.Register ("value", "()Ljava/lang/String;", "GetValueHandler:Com.Fasterxml.Jackson.Annotation.IJsonPropertyInvoker, Jackson.Annotations.Bindings.Android")]
		string? Value ();
	}
}
