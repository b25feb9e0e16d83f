using Android.Runtime;
using Java.Interop;
using System;

namespace Bleshadow.Javax.Inject
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='bleshadow.javax.inject']/interface[@name='Provider']"
	[Register ("bleshadow/javax/inject/Provider", "", "Bleshadow.Javax.Inject.IProviderInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public partial interface IProvider : IJavaObject
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='bleshadow.javax.inject']/interface[@name='Provider']/method[@name='get' and count(parameter)=0]"
		[Register ("get", "()Ljava/lang/Object;", "GetGetHandler:Bleshadow.Javax.Inject.IProviderInvoker, Dagger.Library.Shadow.Bindings.Android")]
		Java.Lang.Object Get ();
	}
}
