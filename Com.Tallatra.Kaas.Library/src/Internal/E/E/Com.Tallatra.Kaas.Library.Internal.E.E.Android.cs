#pragma warning disable 1591
using Android.Runtime;

namespace Com.Tallatra.Kaas.Library.Internal.E.E {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tallatra.kaas.library.internal.e.e']/interface[@name='reactivex']"
	[Register ("com/tallatra/kaas/library/internal/e/e/reactivex", "", "Com.Tallatra.Kaas.Library.Internal.E.E.IReactivexInvoker")]
	public interface IReactivex : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.internal.e.e']/interface[@name='reactivex']/method[@name='rx' and count(parameter)=0]"
		[Register ("rx", "()V", "GetRxHandler:Com.Tallatra.Kaas.Library.Internal.E.E.IReactivexInvoker, Tallatra.Kaas.Extension.Bindings.Android")]
		void Rx ();

	}
}
