/*
 * Exposes the Java builder for DeviceComponent to managed code. DeviceModule takes a DeviceModule
 * and returns a builder, and Build returns the component.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Ble.Internal {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tallatra.kaas.ble.internal']/interface[@name='DeviceComponent.Builder']"
	[global::Android.Runtime.Register ("com/tallatra/kaas/ble/internal/DeviceComponent$Builder", "", "Com.Tallatra.Kaas.Ble.Internal.IDeviceComponentBuilderInvoker")]
	public interface IDeviceComponentBuilder : IJavaObject, IJavaPeerable {
		/// <summary>
		/// The JNI signature returns DeviceComponent, which is surfaced as IDeviceComponent. The
		/// result is declared nullable.
		/// </summary>
		[global::Android.Runtime.Register ("build", "()Lcom/tallatra/kaas/ble/internal/DeviceComponent;", "GetBuildHandler:Com.Tallatra.Kaas.Ble.Internal.IDeviceComponentBuilderInvoker, Tallatra.Kaas.Ble.Bindings.Android")]
		global::Com.Tallatra.Kaas.Ble.Internal.IDeviceComponent? Build ();

		/// <summary>
		/// The JNI signature returns DeviceComponent$Builder, so this call can be chained before
		/// Build. The result is declared nullable.
		/// </summary>
		[global::Android.Runtime.Register ("deviceModule", "(Lcom/tallatra/kaas/ble/internal/DeviceModule;)Lcom/tallatra/kaas/ble/internal/DeviceComponent$Builder;", "GetDeviceModule_Lcom_tallatra_kaas_ble_internal_DeviceModule_Handler:Com.Tallatra.Kaas.Ble.Internal.IDeviceComponentBuilderInvoker, Tallatra.Kaas.Ble.Bindings.Android")]
		global::Com.Tallatra.Kaas.Ble.Internal.IDeviceComponentBuilder? DeviceModule (global::Com.Tallatra.Kaas.Ble.Internal.DeviceModule p0);

	}
}
