using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Ble {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tallatra.kaas.ble']/interface[@name='KaasBleConnection']"
	[global::Android.Runtime.Register ("com/tallatra/kaas/ble/KaasBleConnection", "", "Com.Tallatra.Kaas.Ble.IKaasBleConnectionInvoker")]
	public interface IKaasBleConnection : IJavaObject, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.ble']/interface[@name='KaasBleConnection']/method[@name='getType' and count(parameter)=0]"
		global::Com.Tallatra.Kaas.Ble.KaasDeviceType Type { [Register ("getType", "()Lcom/tallatra/kaas/ble/KaasDevice$Type;", "GetGetTypeHandler:Com.Tallatra.Kaas.Ble.IKaasBleConnectionInvoker, Tallatra.Kaas.Ble.Bindings.Android")] get; }

	}
}
