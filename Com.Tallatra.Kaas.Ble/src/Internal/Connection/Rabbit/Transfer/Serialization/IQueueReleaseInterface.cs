using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Serialization {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.transfer.serialization']/interface[@name='QueueReleaseInterface']"
	[global::Android.Runtime.Register ("com/tallatra/kaas/ble/internal/connection/rabbit/transfer/serialization/QueueReleaseInterface", "", "Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Serialization.IQueueReleaseInterfaceInvoker")]
	public interface IQueueReleaseInterface : IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.transfer.serialization']/interface[@name='QueueReleaseInterface']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()V", "GetReleaseHandler:Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Serialization.IQueueReleaseInterfaceInvoker, Tallatra.Kaas.Ble.Bindings.Android")] void Release ();

	}
}
