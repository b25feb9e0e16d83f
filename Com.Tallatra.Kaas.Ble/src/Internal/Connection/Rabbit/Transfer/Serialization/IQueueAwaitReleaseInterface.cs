using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Serialization {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.transfer.serialization']/interface[@name='QueueAwaitReleaseInterface']"
	[global::Android.Runtime.Register ("com/tallatra/kaas/ble/internal/connection/rabbit/transfer/serialization/QueueAwaitReleaseInterface", "", "Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Serialization.IQueueAwaitReleaseInterfaceInvoker")]
	public interface IQueueAwaitReleaseInterface : IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.transfer.serialization']/interface[@name='QueueAwaitReleaseInterface']/method[@name='awaitRelease' and count(parameter)=0]"
		[Register ("awaitRelease", "()V", "GetAwaitReleaseHandler:Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Serialization.IQueueAwaitReleaseInterfaceInvoker, Tallatra.Kaas.Ble.Bindings.Android")] void AwaitRelease ();

	}
}
