using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Security.Provider.Desfire {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tallatra.kaas.security.provider.desfire']/interface[@name='DesfireClient']"
	[Register ("com/tallatra/kaas/security/provider/desfire/DesfireClient", "", "Com.Tallatra.Kaas.Security.Provider.Desfire.IDesfireClientInvoker")]
	public interface IDesfireClient : IJavaObject, System.IDisposable, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.provider.desfire']/interface[@name='DesfireClient']/method[@name='reset' and count(parameter)=0]"
[Register ("reset", "()V", "GetResetHandler:Com.Tallatra.Kaas.Security.Provider.Desfire.IDesfireClientInvoker, Tallatra.Kaas.Security.Bindings.Android")]
		void Reset ();
	}
}
