#pragma warning disable 1591
using System;
using Android.Runtime;

namespace Com.Tallatra.Kaas.Library.Internal.A {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tallatra.kaas.library.internal.a']/interface[@name='sync']"
	[Register ("com/tallatra/kaas/library/internal/a/sync", "", "Com.Tallatra.Kaas.Library.Internal.A.ISyncInvoker")]
	public interface ISync : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.internal.a']/interface[@name='sync']/method[@name='sync' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[Register ("sync", "(I[B)Lio/reactivex/Single;", "GetSync_IarrayBHandler:Com.Tallatra.Kaas.Library.Internal.A.ISyncInvoker, Tallatra.Kaas.Extension.Bindings.Android")]
		global::ReactiveX.Single Sync (int p0, byte[]? p1);

	}
}
