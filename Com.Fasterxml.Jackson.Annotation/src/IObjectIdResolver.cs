/*
 * Declares the .NET view of the Java interface ObjectIdResolver, which, unlike the annotation
 * bindings beside it, extends IJavaObject, IJavaPeerable and IDisposable, so each implementation
 * is tied to a Java peer and can be disposed. Two members take an ObjectIdGenerator.IdKey:
 * BindItem takes it along with a Java object and returns nothing, and ResolveId returns a Java
 * object for it. CanUseFor tests another resolver and returns a boolean, and NewForDeserialization
 * returns a resolver built from a Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fasterxml.Jackson.Annotation
{
	[Register ("com/fasterxml/jackson/annotation/ObjectIdResolver", "", "Com.Fasterxml.Jackson.Annotation.IObjectIdResolverInvoker")]
	public interface IObjectIdResolver : IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// The JNI signature fixes p0 as ObjectIdGenerator$IdKey and p1 as java.lang.Object, with a
		/// void return.
		/// </summary>
		[Register ("bindItem", "(Lcom/fasterxml/jackson/annotation/ObjectIdGenerator$IdKey;Ljava/lang/Object;)V", "GetBindItem_Lcom_fasterxml_jackson_annotation_ObjectIdGenerator_IdKey_Ljava_lang_Object_Handler:Com.Fasterxml.Jackson.Annotation.IObjectIdResolverInvoker, Jackson.Annotations.Bindings.Android")]
		void BindItem(Com.Fasterxml.Jackson.Annotation.ObjectIdGenerator.IdKey p0, Java.Lang.Object p1);

		[Register ("canUseFor", "(Lcom/fasterxml/jackson/annotation/ObjectIdResolver;)Z", "GetCanUseFor_Lcom_fasterxml_jackson_annotation_ObjectIdResolver_Handler:Com.Fasterxml.Jackson.Annotation.IObjectIdResolverInvoker, Jackson.Annotations.Bindings.Android")]
		bool CanUseFor(Com.Fasterxml.Jackson.Annotation.IObjectIdResolver p0);

		[Register ("newForDeserialization", "(Ljava/lang/Object;)Lcom/fasterxml/jackson/annotation/ObjectIdResolver;", "GetNewForDeserialization_Ljava_lang_Object_Handler:Com.Fasterxml.Jackson.Annotation.IObjectIdResolverInvoker, Jackson.Annotations.Bindings.Android")]
		Com.Fasterxml.Jackson.Annotation.IObjectIdResolver NewForDeserialization(Java.Lang.Object p0);

		[Register ("resolveId", "(Lcom/fasterxml/jackson/annotation/ObjectIdGenerator$IdKey;)Ljava/lang/Object;", "GetResolveId_Lcom_fasterxml_jackson_annotation_ObjectIdGenerator_IdKey_Handler:Com.Fasterxml.Jackson.Annotation.IObjectIdResolverInvoker, Jackson.Annotations.Bindings.Android")]
		Java.Lang.Object ResolveId(Com.Fasterxml.Jackson.Annotation.ObjectIdGenerator.IdKey p0);

	}
}
