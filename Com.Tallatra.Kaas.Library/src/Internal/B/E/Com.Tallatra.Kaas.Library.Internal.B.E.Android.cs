#pragma warning disable 1591
using Android.Runtime;

namespace Com.Tallatra.Kaas.Library.Internal.B.E {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tallatra.kaas.library.internal.b.e']/interface[@name='async']"
	[Register ("com/tallatra/kaas/library/internal/b/e/async", "", "Com.Tallatra.Kaas.Library.Internal.B.E.IAsyncInvoker")]
	public interface IAsync : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.internal.b.e']/interface[@name='async']/method[@name='reactivex' and count(parameter)=0]"
		[Register ("reactivex", "()Z", "GetReactivexHandler:Com.Tallatra.Kaas.Library.Internal.B.E.IAsyncInvoker, Tallatra.Kaas.Extension.Bindings.Android")]
		bool Reactivex ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.internal.b.e']/interface[@name='async']/method[@name='sync' and count(parameter)=1 and parameter[1][@type='com.tallatra.kaas.library.KAAS']]"
		[Register ("sync", "(Lcom/tallatra/kaas/library/KAAS;)V", "GetSync_Lcom_tallatra_kaas_library_KAAS_Handler:Com.Tallatra.Kaas.Library.Internal.B.E.IAsyncInvoker, Tallatra.Kaas.Extension.Bindings.Android")]
		void Sync (global::Com.Tallatra.Kaas.Library.KAAS? p0);

	}
}
