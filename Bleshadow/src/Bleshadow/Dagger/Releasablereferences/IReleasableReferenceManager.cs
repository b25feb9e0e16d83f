using Android.Runtime;
using Java.Interop;
using System;

namespace Bleshadow.Dagger.Releasablereferences
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='bleshadow.dagger.releasablereferences']/interface[@name='ReleasableReferenceManager']"
	[Register ("bleshadow/dagger/releasablereferences/ReleasableReferenceManager", "", "Bleshadow.Dagger.Releasablereferences.IReleasableReferenceManagerInvoker")]
	public partial interface IReleasableReferenceManager : IJavaObject
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='bleshadow.dagger.releasablereferences']/interface[@name='ReleasableReferenceManager']/method[@name='releaseStrongReferences' and count(parameter)=0]"
		[Register ("releaseStrongReferences", "()V", "GetReleaseStrongReferencesHandler:Bleshadow.Dagger.Releasablereferences.IReleasableReferenceManagerInvoker, Dagger.Library.Shadow.Bindings.Android")]
		void ReleaseStrongReferences ();

		// Metadata.xml XPath method reference: path="/api/package[@name='bleshadow.dagger.releasablereferences']/interface[@name='ReleasableReferenceManager']/method[@name='restoreStrongReferences' and count(parameter)=0]"
		[Register ("restoreStrongReferences", "()V", "GetRestoreStrongReferencesHandler:Bleshadow.Dagger.Releasablereferences.IReleasableReferenceManagerInvoker, Dagger.Library.Shadow.Bindings.Android")]
		void RestoreStrongReferences ();

		// Metadata.xml XPath method reference: path="/api/package[@name='bleshadow.dagger.releasablereferences']/interface[@name='ReleasableReferenceManager']/method[@name='scope' and count(parameter)=0]"
		[Register ("scope", "()Ljava/lang/Class;", "GetScopeHandler:Bleshadow.Dagger.Releasablereferences.IReleasableReferenceManagerInvoker, Dagger.Library.Shadow.Bindings.Android")]
		Java.Lang.Class Scope ();
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='bleshadow.dagger.releasablereferences']/interface[@name='TypedReleasableReferenceManager']"
	[Register ("bleshadow/dagger/releasablereferences/TypedReleasableReferenceManager", "", "Bleshadow.Dagger.Releasablereferences.ITypedReleasableReferenceManagerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"M extends java.lang.annotation.Annotation"})]
	public partial interface ITypedReleasableReferenceManager : IReleasableReferenceManager
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='bleshadow.dagger.releasablereferences']/interface[@name='TypedReleasableReferenceManager']/method[@name='metadata' and count(parameter)=0]"
		[Register ("metadata", "()Ljava/lang/annotation/Annotation;", "GetMetadataHandler:Bleshadow.Dagger.Releasablereferences.ITypedReleasableReferenceManagerInvoker, Dagger.Library.Shadow.Bindings.Android")]
		Java.Lang.Object Metadata ();
	}
}
