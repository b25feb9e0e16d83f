using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Ble.Internal.Authentication {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.authentication']/interface[@name='AuthenticationController']"
	[global::Android.Runtime.Register ("com/tallatra/kaas/ble/internal/authentication/AuthenticationController", "", "Com.Tallatra.Kaas.Ble.Internal.Authentication.IAuthenticationControllerInvoker")]
	public interface IAuthenticationController : IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.authentication']/interface[@name='AuthenticationController']/method[@name='revoke' and count(parameter)=0]"
		[Register ("revoke", "()V", "GetRevokeHandler:Com.Tallatra.Kaas.Ble.Internal.Authentication.IAuthenticationControllerInvoker, Tallatra.Kaas.Ble.Bindings.Android")] void Revoke ();

	}
}
