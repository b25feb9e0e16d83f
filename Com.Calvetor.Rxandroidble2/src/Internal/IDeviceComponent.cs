/*
 * Maps a Java DeviceComponent with one member, ProvideDevice, which hands back an RxBleDevice
 * typed as the managed IRxBleDevice interface.
 */
using Com.Calvetor.Rxandroidble2.Internal.Connection;
using Com.Calvetor.Rxandroidble2.Internal.Operations;
using System;

namespace Com.Calvetor.Rxandroidble2.Internal
{
    /// <summary>
    /// Functional interface for IDeviceComponent in RxAndroidBle
    /// </summary>
    [global::Android.Runtime.Register ("com/calvetor/rxandroidble2/internal/DeviceComponent", "", "Com.Calvetor.Rxandroidble2.Internal.IDeviceComponentInvoker")]
    public interface IDeviceComponent : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
        /// <summary>
        /// The Java return type com/calvetor/rxandroidble2/RxBleDevice is surfaced as IRxBleDevice,
        /// which is written with its full namespace.
        /// </summary>
        [global::Android.Runtime.Register ("provideDevice", "()Lcom/calvetor/rxandroidble2/RxBleDevice;", "GetProvideDeviceHandler:Com.Calvetor.Rxandroidble2.Internal.IDeviceComponentInvoker, Rx.Calvetor.Android.Ble.Bindings.Android")]
        global::Com.Calvetor.Rxandroidble2.IRxBleDevice ProvideDevice();
    }
}
