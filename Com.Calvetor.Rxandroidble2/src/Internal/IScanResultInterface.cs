/*
 * Gives C# read access to one scan result held on the Java side: the device address and name,
 * signal strength, callback type, scan record and a timestamp. Every member is a getter-only
 * property whose accessor is registered to a Java getX method. The interface has no setters and no
 * methods, so no order of calls applies.
 */
using Android.Bluetooth;
using Com.Calvetor.Rxandroidble2.Scan;
using Java.Interop;
using System;

namespace Com.Calvetor.Rxandroidble2.Internal
{
    /// <summary>
    /// Interface for <c>ScanResultInterface</c>
    /// </summary>
    [global::Android.Runtime.Register ("com/calvetor/rxandroidble2/internal/ScanResultInterface", "", "Com.Calvetor.Rxandroidble2.Internal.IScanResultInterfaceInvoker")]
    public interface IScanResultInterface : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {

        /// <summary>
        /// The Address and DeviceName properties both return java.lang.String, seen here as the C#
        /// string.
        /// </summary>
        string Address
        {
            [global::Android.Runtime.Register ("getAddress", "()Ljava/lang/String;", "GetGetAddressHandler:Com.Calvetor.Rxandroidble2.Internal.IScanResultInterfaceInvoker, Rx.Calvetor.Android.Ble.Bindings.Android")]
            get;
        }

        string DeviceName
        {
            [global::Android.Runtime.Register ("getDeviceName", "()Ljava/lang/String;", "GetGetDeviceNameHandler:Com.Calvetor.Rxandroidble2.Internal.IScanResultInterfaceInvoker, Rx.Calvetor.Android.Ble.Bindings.Android")]
            get;
        }

        int Rssi
        {
            [global::Android.Runtime.Register ("getRssi", "()I", "GetGetRssiHandler:Com.Calvetor.Rxandroidble2.Internal.IScanResultInterfaceInvoker, Rx.Calvetor.Android.Ble.Bindings.Android")]
            get;
        }

        /// <summary>
        /// This property has the same name as its type, so the type is written fully qualified.
        /// </summary>
        global::Com.Calvetor.Rxandroidble2.Scan.ScanCallbackType ScanCallbackType
        {
            [global::Android.Runtime.Register ("getScanCallbackType", "()Lcom/calvetor/rxandroidble2/scan/ScanCallbackType;", "GetGetScanCallbackTypeHandler:Com.Calvetor.Rxandroidble2.Internal.IScanResultInterfaceInvoker, Rx.Calvetor.Android.Ble.Bindings.Android")]
            get;
        }

        /// <summary>
        /// The Java return type is scan/ScanRecord, while the C# type is the IScanRecord interface.
        /// </summary>
        global::Com.Calvetor.Rxandroidble2.Scan.IScanRecord ScanRecord
        {
            [global::Android.Runtime.Register ("getScanRecord", "()Lcom/calvetor/rxandroidble2/scan/ScanRecord;", "GetGetScanRecordHandler:Com.Calvetor.Rxandroidble2.Internal.IScanResultInterfaceInvoker, Rx.Calvetor.Android.Ble.Bindings.Android")]
            get;
        }

        /// <summary>
        /// The signature ()J is a 64-bit Java long, so the whole range fits the C# long without
        /// narrowing.
        /// </summary>
        long TimestampNanos
        {
            [global::Android.Runtime.Register ("getTimestampNanos", "()J", "GetGetTimestampNanosHandler:Com.Calvetor.Rxandroidble2.Internal.IScanResultInterfaceInvoker, Rx.Calvetor.Android.Ble.Bindings.Android")]
            get;
        }
    }
}
