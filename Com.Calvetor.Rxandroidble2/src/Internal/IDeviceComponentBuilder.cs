using System;

namespace Com.Calvetor.Rxandroidble2.Internal
{
    /// <summary>
    /// Builder interface for IDeviceComponent in RxAndroidBle
    /// </summary>
    [global::Android.Runtime.Register ("com/calvetor/rxandroidble2/internal/DeviceComponent$Builder", "", "Com.Calvetor.Rxandroidble2.Internal.IDeviceComponentBuilderInvoker")]
    public interface IDeviceComponentBuilder : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
        /// <summary>
        /// Build method for building the DeviceComponent
        /// </summary>
        /// <returns>DeviceComponent;</returns>
        [global::Android.Runtime.Register ("build", "()Lcom/calvetor/rxandroidble2/internal/DeviceComponent;", "GetBuildHandler:Com.Calvetor.Rxandroidble2.Internal.IDeviceComponentBuilderInvoker, Rx.Calvetor.Android.Ble.Bindings.Android")]
        IDeviceComponent Build();

        /// <summary>
        /// Method for providing the mac address to have a device component for
        /// </summary>
        /// <param name="p0">The mac address</param>
        /// <returns>The builder</returns>
        [global::Android.Runtime.Register ("macAddress", "(Ljava/lang/String;)Lcom/calvetor/rxandroidble2/internal/DeviceComponent$Builder;", "GetMacAddress_Ljava_lang_String_Handler:Com.Calvetor.Rxandroidble2.Internal.IDeviceComponentBuilderInvoker, Rx.Calvetor.Android.Ble.Bindings.Android")]
        IDeviceComponentBuilder MacAddress(String p0);


    }
}
