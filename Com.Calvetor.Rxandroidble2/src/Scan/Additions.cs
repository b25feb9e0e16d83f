/*
 * Exposes a Java BLE scan record type to .NET as the interface IScanRecord, with read-only
 * properties and three methods for the record's raw bytes, flags, name, manufacturer data, service
 * data, service UUIDs and TX power level. Each getter and method carries a Register attribute
 * giving the Java method name, its JNI signature and a connector naming a handler on
 * IScanRecordInvoker, which the Android runtime uses to bind calls to the Java object.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Calvetor.Rxandroidble2.Scan
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.calvetor.rxandroidble2.scan']/interface[@name='ScanRecord']"
    [global::Android.Runtime.Register("com/calvetor/rxandroidble2/scan/ScanRecord", "", "Com.Calvetor.Rxandroidble2.Scan.IScanRecordInvoker")]
    public interface IScanRecord : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {

        int AdvertiseFlags {
            // The JNI signature "()I" means the Java getter takes no arguments and returns a Java
            // int, which maps directly to a C# int.
            [global::Android.Runtime.Register("getAdvertiseFlags", "()I", "GetGetAdvertiseFlagsHandler:Com.Calvetor.Rxandroidble2.Scan.IScanRecordInvoker, Rx.Calvetor.Android.Ble.Bindings.Android")]
            get;
        }

        string DeviceName {
            // The signature returns java.lang.String, so the value reaches .NET as a string.
            [global::Android.Runtime.Register("getDeviceName", "()Ljava/lang/String;", "GetGetDeviceNameHandler:Com.Calvetor.Rxandroidble2.Scan.IScanRecordInvoker, Rx.Calvetor.Android.Ble.Bindings.Android")]
            get;
        }

        /// <summary>
        /// Returned as an Android.Util.SparseArray wrapper rather than a .NET collection, so
        /// callers read entries through its own API.
        /// </summary>
        global::Android.Util.SparseArray ManufacturerSpecificData {
            // The Java name getManufacturerSpecificData also backs the
            // GetManufacturerSpecificData(int) method; the signatures "()" and "(I)" tell them
            // apart, which is why that method's handler name carries an "_I" suffix.
            [global::Android.Runtime.Register("getManufacturerSpecificData", "()Landroid/util/SparseArray;", "GetGetManufacturerSpecificDataHandler:Com.Calvetor.Rxandroidble2.Scan.IScanRecordInvoker, Rx.Calvetor.Android.Ble.Bindings.Android")]
            get;
        }

        global::System.Collections.Generic.IDictionary<global::Android.OS.ParcelUuid, byte[]> ServiceData {
            // The Java Map comes back as an IDictionary keyed by ParcelUuid; the one-argument
            // getServiceData overload uses the distinct signature "(Landroid/os/ParcelUuid;)[B"
            // and its own handler.
            [global::Android.Runtime.Register("getServiceData", "()Ljava/util/Map;", "GetGetServiceDataHandler:Com.Calvetor.Rxandroidble2.Scan.IScanRecordInvoker, Rx.Calvetor.Android.Ble.Bindings.Android")]
            get;
        }

        global::System.Collections.Generic.IList<global::Android.OS.ParcelUuid> ServiceSolicitationUuids {
            // The Java List result is exposed as an IList of ParcelUuid.
            [global::Android.Runtime.Register("getServiceSolicitationUuids", "()Ljava/util/List;", "GetGetServiceSolicitationUuidsHandler:Com.Calvetor.Rxandroidble2.Scan.IScanRecordInvoker, Rx.Calvetor.Android.Ble.Bindings.Android")]
            get;
        }

        global::System.Collections.Generic.IList<global::Android.OS.ParcelUuid> ServiceUuids {
            // Uses the same Java List to IList mapping as ServiceSolicitationUuids, under a
            // different Java method.
            [global::Android.Runtime.Register("getServiceUuids", "()Ljava/util/List;", "GetGetServiceUuidsHandler:Com.Calvetor.Rxandroidble2.Scan.IScanRecordInvoker, Rx.Calvetor.Android.Ble.Bindings.Android")]
            get;
        }

        int TxPowerLevel {
            // Like AdvertiseFlags, this uses the "()I" signature and returns a plain C# int.
            [global::Android.Runtime.Register("getTxPowerLevel", "()I", "GetGetTxPowerLevelHandler:Com.Calvetor.Rxandroidble2.Scan.IScanRecordInvoker, Rx.Calvetor.Android.Ble.Bindings.Android")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.scan']/interface[@name='ScanRecord']/method[@name='getBytes' and count(parameter)=0]"
        [global::Android.Runtime.Register("getBytes", "()[B", "GetGetBytesHandler:Com.Calvetor.Rxandroidble2.Scan.IScanRecordInvoker, Rx.Calvetor.Android.Ble.Bindings.Android")]
        byte[] GetBytes();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.scan']/interface[@name='ScanRecord']/method[@name='getManufacturerSpecificData' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("getManufacturerSpecificData", "(I)[B", "GetGetManufacturerSpecificData_IHandler:Com.Calvetor.Rxandroidble2.Scan.IScanRecordInvoker, Rx.Calvetor.Android.Ble.Bindings.Android")]
        byte[] GetManufacturerSpecificData(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.scan']/interface[@name='ScanRecord']/method[@name='getServiceData' and count(parameter)=1 and parameter[1][@type='android.os.ParcelUuid']]"
        [global::Android.Runtime.Register("getServiceData", "(Landroid/os/ParcelUuid;)[B", "GetGetServiceData_Landroid_os_ParcelUuid_Handler:Com.Calvetor.Rxandroidble2.Scan.IScanRecordInvoker, Rx.Calvetor.Android.Ble.Bindings.Android")]
        byte[] GetServiceData(global::Android.OS.ParcelUuid? p0);
    }
}
