using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Ble {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tallatra.kaas.ble']/interface[@name='KaasDevice']"
	[global::Android.Runtime.Register ("com/tallatra/kaas/ble/KaasDevice", "", "Com.Tallatra.Kaas.Ble.IKaasDeviceInvoker")]
	public interface IKaasDevice : IJavaObject, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.ble']/interface[@name='KaasDevice']/method[@name='getConnectionState' and count(parameter)=0]"
		global::Com.Tallatra.Kaas.Ble.KaasBleConnectionBleConnectionState ConnectionState { [Register ("getConnectionState", "()Lcom/tallatra/kaas/ble/KaasBleConnection$BleConnectionState;", "GetGetConnectionStateHandler:Com.Tallatra.Kaas.Ble.IKaasDeviceInvoker, Tallatra.Kaas.Ble.Bindings.Android")] get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.ble']/interface[@name='KaasDevice']/method[@name='getKaasBleConnection' and count(parameter)=0]"
		global::Com.Tallatra.Kaas.Ble.IKaasBleConnection? KaasBleConnection { [Register ("getKaasBleConnection", "()Lcom/tallatra/kaas/ble/KaasBleConnection;", "GetGetKaasBleConnectionHandler:Com.Tallatra.Kaas.Ble.IKaasDeviceInvoker, Tallatra.Kaas.Ble.Bindings.Android")] get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.ble']/interface[@name='KaasDevice']/method[@name='getName' and count(parameter)=0]"
		string Name { [Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:Com.Tallatra.Kaas.Ble.IKaasDeviceInvoker, Tallatra.Kaas.Ble.Bindings.Android")] get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.ble']/interface[@name='KaasDevice']/method[@name='disconnect' and count(parameter)=0]"
		[Register ("disconnect", "()V", "GetDisconnectHandler:Com.Tallatra.Kaas.Ble.IKaasDeviceInvoker, Tallatra.Kaas.Ble.Bindings.Android")] void Disconnect ();

	}
}
