/*
 * Exposes a Java builder interface to managed code. ConnectionModule takes a ConnectionModule and
 * returns a builder, and Build returns an IConnectionComponent. Because ConnectionModule returns
 * the builder type, a caller can chain it and then call Build. Calls are routed through the
 * invoker type named in each Register attribute.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Ble.Internal.Connection {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection']/interface[@name='ConnectionComponent.Builder']"
	[global::Android.Runtime.Register ("com/tallatra/kaas/ble/internal/connection/ConnectionComponent$Builder", "", "Com.Tallatra.Kaas.Ble.Internal.Connection.IConnectionComponentBuilderInvoker")]
	public interface IConnectionComponentBuilder : IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection']/interface[@name='ConnectionComponent.Builder']/method[@name='build' and count(parameter)=0]"
		[Register ("build", "()Lcom/tallatra/kaas/ble/internal/connection/ConnectionComponent;", "GetBuildHandler:Com.Tallatra.Kaas.Ble.Internal.Connection.IConnectionComponentBuilderInvoker, Tallatra.Kaas.Ble.Bindings.Android")] global::Com.Tallatra.Kaas.Ble.Internal.Connection.IConnectionComponent Build ();

		/// <summary>
		/// The JNI signature takes a ConnectionModule and returns ConnectionComponent$Builder, so
		/// the result is the builder itself. Unlike Build, its result is declared nullable.
		/// </summary>
		[global::Android.Runtime.Register ("connectionModule", "(Lcom/tallatra/kaas/ble/internal/connection/ConnectionModule;)Lcom/tallatra/kaas/ble/internal/connection/ConnectionComponent$Builder;", "GetConnectionModule_Lcom_tallatra_kaas_ble_internal_connection_ConnectionModule_Handler:Com.Tallatra.Kaas.Ble.Internal.Connection.IConnectionComponentBuilderInvoker, Tallatra.Kaas.Ble.Bindings.Android")]
		global::Com.Tallatra.Kaas.Ble.Internal.Connection.IConnectionComponentBuilder? ConnectionModule (global::Com.Tallatra.Kaas.Ble.Internal.Connection.ConnectionModule p0);

	}
}
