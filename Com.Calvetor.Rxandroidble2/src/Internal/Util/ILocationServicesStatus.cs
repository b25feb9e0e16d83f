/*
 * Exposes two boolean checks from a Java location services status object as getter-only
 * properties, one for location permission and one for the location provider.
 */
using Java.Interop;
using System;

namespace Com.Calvetor.Rxandroidble2.Internal.Util
{
    /// <summary>
    /// SDK Interface for <c>LocationServicesStatus</c>
    /// </summary>
    [global::Android.Runtime.Register ("com/calvetor/rxandroidble2/internal/util/LocationServicesStatus", "", "Com.Calvetor.Rxandroidble2.Internal.Util.ILocationServicesStatusInvoker")]
	public interface ILocationServicesStatus : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

        /// <summary>
        /// The Java method isLocationPermissionOk maps to this property, and its signature ()Z
        /// means each read yields a Java boolean.
        /// </summary>
        bool IsLocationPermissionOk
        {
            // metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.util']/interface[@name='LocationServicesStatus']/method[@name='isLocationPermissionOk' and count(parameter)=0]"
            [global::Android.Runtime.Register ("isLocationPermissionOk", "()Z", "GetIsLocationPermissionOkHandler:Com.Calvetor.Rxandroidble2.Internal.Util.ILocationServicesStatusInvoker, Rx.Calvetor.Android.Ble.Bindings.Android")]
            get;
        }

        /// <summary>
        /// This property mirrors the permission check but for the provider. The two are separate
        /// getters, so a caller that needs both results must read each one.
        /// </summary>
        bool IsLocationProviderOk
        {
            // metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.util']/interface[@name='LocationServicesStatus']/method[@name='isLocationProviderOk' and count(parameter)=0]"
            [global::Android.Runtime.Register ("isLocationProviderOk", "()Z", "GetIsLocationProviderOkHandler:Com.Calvetor.Rxandroidble2.Internal.Util.ILocationServicesStatusInvoker, Rx.Calvetor.Android.Ble.Bindings.Android")]
            get;
        }
    }
}
