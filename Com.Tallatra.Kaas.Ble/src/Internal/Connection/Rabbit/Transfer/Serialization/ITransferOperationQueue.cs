using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Serialization {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.transfer.serialization']/interface[@name='TransferOperationQueue']"
	[global::Android.Runtime.Register ("com/tallatra/kaas/ble/internal/connection/rabbit/transfer/serialization/TransferOperationQueue", "", "Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Serialization.ITransferOperationQueueInvoker")]
	public interface ITransferOperationQueue : IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.transfer.serialization']/interface[@name='TransferOperationQueue']/method[@name='terminate' and count(parameter)=1 and parameter[1]='com.tallatra.kaas.ble.exception.BleException']"
		[Register ("terminate", "(Lcom/tallatra/kaas/ble/exception/BleException;)V", "GetTerminate_Lcom_tallatra_kaas_ble_exception_BleException_Handler:Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Serialization.ITransferOperationQueueInvoker, Tallatra.Kaas.Ble.Bindings.Android")] void Terminate (global::Com.Tallatra.Kaas.Ble.Exception.BleException p0);

	}
}
