/*
 * Exposes the Java annotation JsonUnwrapped to .NET with a boolean Enabled member and two string
 * members, Prefix and Suffix.
 */
using System;
using Android.Runtime;

namespace Com.Fasterxml.Jackson.Annotation
{
	[Register ("com/fasterxml/jackson/annotation/JsonUnwrapped", "", "Com.Fasterxml.Jackson.Annotation.IJsonUnwrappedInvoker")]
	public interface IJsonUnwrapped : Java.Lang.Annotation.IAnnotation
	{
		/// <summary>
		/// The JNI signature ()Z means the Java method takes no arguments and returns a boolean.
		/// </summary>
		[Register ("enabled", "()Z", "GetEnabledHandler:Com.Fasterxml.Jackson.Annotation.IJsonUnwrappedInvoker, Jackson.Annotations.Bindings.Android")]
		bool Enabled();

		[Register ("prefix", "()Ljava/lang/String;", "GetPrefixHandler:Com.Fasterxml.Jackson.Annotation.IJsonUnwrappedInvoker, Jackson.Annotations.Bindings.Android")]
		string Prefix();

		[Register ("suffix", "()Ljava/lang/String;", "GetSuffixHandler:Com.Fasterxml.Jackson.Annotation.IJsonUnwrappedInvoker, Jackson.Annotations.Bindings.Android")]
		string Suffix();

	}
}
