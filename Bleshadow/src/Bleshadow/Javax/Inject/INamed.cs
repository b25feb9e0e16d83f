using Android.Runtime;
using Java.Interop;
using System;

namespace Bleshadow.Javax.Inject
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='bleshadow.javax.inject']/interface[@name='Named']"
	[Register ("bleshadow/javax/inject/Named", "", "Bleshadow.Javax.Inject.INamedInvoker")]
	public partial interface INamed : global::Java.Lang.Annotation.IAnnotation
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='bleshadow.javax.inject']/interface[@name='Named']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/String;", "GetValueHandler:Bleshadow.Javax.Inject.INamedInvoker, Dagger.Library.Shadow.Bindings.Android")]
		string Value ();
	}
}
