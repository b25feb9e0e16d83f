using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Security.Provider.Tls {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tallatra.kaas.security.provider.tls']/interface[@name='TlsClient']"
	[Register ("com/tallatra/kaas/security/provider/tls/TlsClient", "", "Com.Tallatra.Kaas.Security.Provider.Tls.ITlsClientInvoker")]
	public interface ITlsClient : IJavaObject, System.IDisposable, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.provider.tls']/interface[@name='TlsClient']/method[@name='closeSession' and count(parameter)=0]"
[Register ("closeSession", "()V", "GetCloseSessionHandler:Com.Tallatra.Kaas.Security.Provider.Tls.ITlsClientInvoker, Tallatra.Kaas.Security.Bindings.Android")]
		void CloseSession ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.provider.tls']/interface[@name='TlsClient']/method[@name='setHandshakeTimeout' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.util.concurrent.TimeUnit']]"
[Register ("setHandshakeTimeout", "(ILjava/util/concurrent/TimeUnit;)V", "GetSetHandshakeTimeout_ILjava_util_concurrent_TimeUnit_Handler:Com.Tallatra.Kaas.Security.Provider.Tls.ITlsClientInvoker, Tallatra.Kaas.Security.Bindings.Android")]
		void SetHandshakeTimeout (int p0, Java.Util.Concurrent.TimeUnit? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.provider.tls']/interface[@name='TlsClient']/method[@name='setTlsHandshakeRetryStrategy' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.util.concurrent.TimeUnit']]"
[Register ("setTlsHandshakeRetryStrategy", "(IILjava/util/concurrent/TimeUnit;)V", "GetSetTlsHandshakeRetryStrategy_IILjava_util_concurrent_TimeUnit_Handler:Com.Tallatra.Kaas.Security.Provider.Tls.ITlsClientInvoker, Tallatra.Kaas.Security.Bindings.Android")]
		void SetTlsHandshakeRetryStrategy (int p0, int p1, Java.Util.Concurrent.TimeUnit? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.provider.tls']/interface[@name='TlsClient']/method[@name='updateRoutingController' and count(parameter)=1 and parameter[1][@type='com.tallatra.kaas.security.routing.RoutingController']]"
[Register ("updateRoutingController", "(Lcom/tallatra/kaas/security/routing/RoutingController;)V", "GetUpdateRoutingController_Lcom_tallatra_kaas_security_routing_RoutingController_Handler:Com.Tallatra.Kaas.Security.Provider.Tls.ITlsClientInvoker, Tallatra.Kaas.Security.Bindings.Android")]
		void UpdateRoutingController (Routing.IRoutingController? p0);
	}
}
