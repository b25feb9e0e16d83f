/*
 * Binds the Java JsonMerge annotation as an interface whose single Value accessor is dispatched
 * through the handler named on IJsonMergeInvoker.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;

namespace Com.Fasterxml.Jackson.Annotation {
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1711", Justification="Unable to change without breaking binding contract. Fixing naming violation would be a breaking change")]
	[global::Android.Runtime.Register ("com/fasterxml/jackson/annotation/JsonMerge", "", "Com.Fasterxml.Jackson.Annotation.IJsonMergeInvoker")]
	public interface IJsonMerge : global::Java.Lang.Annotation.IAnnotation {

		/// <summary>
		/// Returns the Java OptBoolean enum, mapped onto the .NET OptBoolean type through the
		/// GeneratedEnum marker, so callers get that enum rather than a plain bool.
		/// </summary>
		[global::Android.Runtime.Register ("value", "()Lcom/fasterxml/jackson/annotation/OptBoolean;", "GetValueHandler:Com.Fasterxml.Jackson.Annotation.IJsonMergeInvoker, Jackson.Annotations.Bindings.Android")]
		[return: global::Android.Runtime.GeneratedEnum]
		global::Com.Fasterxml.Jackson.Annotation.OptBoolean Value ();
	}
}
