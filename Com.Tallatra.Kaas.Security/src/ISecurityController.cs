using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Security {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tallatra.kaas.security']/interface[@name='SecurityController']"
	[Register ("com/tallatra/kaas/security/SecurityController", "", "Com.Tallatra.Kaas.Security.ISecurityControllerInvoker")]
	public interface ISecurityController : IJavaObject, System.IDisposable, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security']/interface[@name='SecurityController']/method[@name='closeSession' and count(parameter)=0]"
[Register ("closeSession", "()V", "GetCloseSessionHandler:Com.Tallatra.Kaas.Security.ISecurityControllerInvoker, Tallatra.Kaas.Security.Bindings.Android")]
		void CloseSession ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security']/interface[@name='SecurityController']/method[@name='reset' and count(parameter)=0]"
[Register ("reset", "()V", "GetResetHandler:Com.Tallatra.Kaas.Security.ISecurityControllerInvoker, Tallatra.Kaas.Security.Bindings.Android")]
		void Reset ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security']/interface[@name='SecurityController']/method[@name='resetDesfireAuthentication' and count(parameter)=0]"
[Register ("resetDesfireAuthentication", "()V", "GetResetDesfireAuthenticationHandler:Com.Tallatra.Kaas.Security.ISecurityControllerInvoker, Tallatra.Kaas.Security.Bindings.Android")]
		void ResetDesfireAuthentication ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security']/interface[@name='SecurityController']/method[@name='updateTlsCommunication' and count(parameter)=2 and parameter[1][@type='com.tallatra.kaas.security.routing.TlsCommunication'] and parameter[2][@type='com.tallatra.kaas.security.internal.VirtualKeySecurity']]"
[Register ("updateTlsCommunication", "(Lcom/tallatra/kaas/security/routing/TlsCommunication;Lcom/tallatra/kaas/security/internal/VirtualKeySecurity;)V", "GetUpdateTlsCommunication_Lcom_tallatra_kaas_security_routing_TlsCommunication_Lcom_tallatra_kaas_security_internal_VirtualKeySecurity_Handler:Com.Tallatra.Kaas.Security.ISecurityControllerInvoker, Tallatra.Kaas.Security.Bindings.Android")]
		void UpdateTlsCommunication (Routing.ITlsCommunication p0, Security.Internal.VirtualKeySecurity p1);
	}
}
