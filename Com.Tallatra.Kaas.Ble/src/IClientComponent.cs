/*
 * Exposes a Java interface to managed code with a single method that returns a KaasBleClient.
 * Calls are routed through the invoker type named in its Register attribute.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Ble {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tallatra.kaas.ble']/interface[@name='ClientComponent']"
	[global::Android.Runtime.Register ("com/tallatra/kaas/ble/ClientComponent", "", "Com.Tallatra.Kaas.Ble.IClientComponentInvoker")]
	public interface IClientComponent : IJavaObject, IJavaPeerable {
		/// <summary>
		/// The JNI signature takes no arguments and returns the Java KaasBleClient class. The
		/// result is declared nullable.
		/// </summary>
		[global::Android.Runtime.Register ("kaasBleClient", "()Lcom/tallatra/kaas/ble/KaasBleClient;", "GetKaasBleClientHandler:Com.Tallatra.Kaas.Ble.IClientComponentInvoker, Tallatra.Kaas.Ble.Bindings.Android")]
		global::Com.Tallatra.Kaas.Ble.KaasBleClient? KaasBleClient ();

	}
}
