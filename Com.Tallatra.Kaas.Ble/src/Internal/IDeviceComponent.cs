/*
 * Exposes a Java interface to managed code with one method, ProvideDevice, which returns an
 * IKaasDevice. Calls are routed through the invoker type named in its Register attribute.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Ble.Internal {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tallatra.kaas.ble.internal']/interface[@name='DeviceComponent']"
	[global::Android.Runtime.Register ("com/tallatra/kaas/ble/internal/DeviceComponent", "", "Com.Tallatra.Kaas.Ble.Internal.IDeviceComponentInvoker")]
	public interface IDeviceComponent : IJavaObject, IJavaPeerable {
		/// <summary>
		/// The JNI signature returns the Java KaasDevice interface, which is surfaced as
		/// IKaasDevice. The result is declared nullable.
		/// </summary>
		[global::Android.Runtime.Register ("provideDevice", "()Lcom/tallatra/kaas/ble/KaasDevice;", "GetProvideDeviceHandler:Com.Tallatra.Kaas.Ble.Internal.IDeviceComponentInvoker, Tallatra.Kaas.Ble.Bindings.Android")]
		global::Com.Tallatra.Kaas.Ble.IKaasDevice? ProvideDevice ();

	}
}
