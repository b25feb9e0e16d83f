/*
 * Presents a Java RxBleDevice to C# as four read-only properties: the platform BluetoothDevice,
 * the connection state, the MAC address and the name. Each property has only a getter, and its
 * Register attribute sits on the accessor and names the matching Java getX method.
 */
using Java.Interop;
using System;
using Android.Bluetooth;
using Com.Calvetor.Rxandroidble2.Internal.Connection;

namespace Com.Calvetor.Rxandroidble2
{
    [global::Android.Runtime.Register ("com/calvetor/rxandroidble2/RxBleDevice", "", "Com.Calvetor.Rxandroidble2.IRxBleDeviceInvoker")]
    public interface IRxBleDevice : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
        BluetoothDevice BluetoothDevice
        {
            [global::Android.Runtime.Register ("getBluetoothDevice", "()Landroid/bluetooth/BluetoothDevice;", "GetGetBluetoothDeviceHandler:Com.Calvetor.Rxandroidble2.IRxBleDeviceInvoker, Rx.Calvetor.Android.Ble.Bindings.Android")]
            get;
        }

        /// <summary>
        /// The Java nested type RxBleConnection$RxBleConnectionState appears here under the
        /// flattened name RxBleConnectionRxBleConnectionState.
        /// </summary>
        RxBleConnectionRxBleConnectionState ConnectionState
        {
            [global::Android.Runtime.Register ("getConnectionState", "()Lcom/calvetor/rxandroidble2/RxBleConnection$RxBleConnectionState;", "GetGetConnectionStateHandler:Com.Calvetor.Rxandroidble2.IRxBleDeviceInvoker, Rx.Calvetor.Android.Ble.Bindings.Android")]
            get;
        }

        /// <summary>
        /// Both string properties return java.lang.String according to their signatures, and each
        /// is surfaced as System.String.
        /// </summary>
        String MacAddress
        {
            [global::Android.Runtime.Register ("getMacAddress", "()Ljava/lang/String;", "GetGetMacAddressHandler:Com.Calvetor.Rxandroidble2.IRxBleDeviceInvoker, Rx.Calvetor.Android.Ble.Bindings.Android")]
            get;
        }

        String Name
        {
            [global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:Com.Calvetor.Rxandroidble2.IRxBleDeviceInvoker, Rx.Calvetor.Android.Ble.Bindings.Android")]
            get;
        }
    }
}
