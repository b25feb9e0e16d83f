using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Ble.Internal.Connection {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection']/interface[@name='ConnectionComponent']"
	[global::Android.Runtime.Register ("com/tallatra/kaas/ble/internal/connection/ConnectionComponent", "", "Com.Tallatra.Kaas.Ble.Internal.Connection.IConnectionComponentInvoker")]
	public interface IConnectionComponent : IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection']/interface[@name='ConnectionComponent']/method[@name='mouseBleConnection' and count(parameter)=0]"
		[Register ("mouseBleConnection", "()Lcom/tallatra/kaas/ble/internal/connection/mouse/MouseBleConnection;", "GetMouseBleConnectionHandler:Com.Tallatra.Kaas.Ble.Internal.Connection.IConnectionComponentInvoker, Tallatra.Kaas.Ble.Bindings.Android")] global::Com.Tallatra.Kaas.Ble.Internal.Connection.Mouse.MouseBleConnection MouseBleConnection ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection']/interface[@name='ConnectionComponent']/method[@name='rabbitBleConnection' and count(parameter)=0]"
		[Register ("rabbitBleConnection", "()Lcom/tallatra/kaas/ble/internal/connection/rabbit/RabbitBleConnection;", "GetRabbitBleConnectionHandler:Com.Tallatra.Kaas.Ble.Internal.Connection.IConnectionComponentInvoker, Tallatra.Kaas.Ble.Bindings.Android")] global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.RabbitBleConnection RabbitBleConnection ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection']/interface[@name='ConnectionComponent']/method[@name='rckBleConnection' and count(parameter)=0]"
		[Register ("rckBleConnection", "()Lcom/tallatra/kaas/ble/internal/connection/rck/RckBleConnection;", "GetRckBleConnectionHandler:Com.Tallatra.Kaas.Ble.Internal.Connection.IConnectionComponentInvoker, Tallatra.Kaas.Ble.Bindings.Android")] global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rck.RckBleConnection RckBleConnection ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection']/interface[@name='ConnectionComponent']/method[@name='rckTwoBleConnection' and count(parameter)=0]"
		[Register ("rckTwoBleConnection", "()Lcom/tallatra/kaas/ble/internal/connection/rcktwo/RckTwoBleConnection;", "GetRckTwoBleConnectionHandler:Com.Tallatra.Kaas.Ble.Internal.Connection.IConnectionComponentInvoker, Tallatra.Kaas.Ble.Bindings.Android")] global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rcktwo.RckTwoBleConnection RckTwoBleConnection ();

	}
}
