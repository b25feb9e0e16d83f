using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Security.Provider {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tallatra.kaas.security.provider']/interface[@name='Provider']"
	[Register ("com/tallatra/kaas/security/provider/Provider", "", "Com.Tallatra.Kaas.Security.Provider.IProviderInvoker")]
	public interface IProvider : IJavaObject, System.IDisposable, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.provider']/interface[@name='Provider']/method[@name='reset' and count(parameter)=0]"
[Register ("reset", "()V", "GetResetHandler:Com.Tallatra.Kaas.Security.Provider.IProviderInvoker, Tallatra.Kaas.Security.Bindings.Android")]
		void Reset ();
	}
}
