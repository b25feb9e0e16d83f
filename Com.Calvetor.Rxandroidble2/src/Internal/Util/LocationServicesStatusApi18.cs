/*
 * Wraps a Java class so .NET code can read its two no-argument boolean checks,
 * isLocationPermissionOk and isLocationProviderOk, as the properties IsLocationPermissionOk and
 * IsLocationProviderOk of ILocationServicesStatus. When .NET reads a property, the call goes
 * through the static _members table, which finds the Java method by name and JNI signature and
 * calls it on the wrapped object. When Java calls the method, the handler named in the Register
 * attribute supplies a delegate that finds the managed object and reads the property.
 */
using System;
using Android.Runtime;
using Com.Calvetor.Rxandroidble2.Internal.Util;
using Java.Interop;

namespace Com.Calvetor.Rxandroidble2.Internal.Util {
	/// <java-name>
	/// com/calvetor/rxandroidble2/internal/util/LocationServicesStatusApi18
	/// </java-name>
	[global::Android.Runtime.Register ("com/calvetor/rxandroidble2/internal/util/LocationServicesStatusApi18", DoNotGenerateAcw=true)]
	public class LocationServicesStatusApi18 : global::Java.Lang.Object, global::Com.Calvetor.Rxandroidble2.Internal.Util.ILocationServicesStatus {

		/// <summary>
		/// Handle of the Java class that _members resolved from the registered class name.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this peer takes ownership of
		/// that JNI reference or leaves it with the caller.
		/// </summary>
		protected LocationServicesStatusApi18 (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Filled on the first request to GetIsLocationPermissionOkHandler and returned on later
		/// requests, so the bridge delegate is not rebuilt for each call.
		/// </summary>
		static global::System.Delegate cb_isLocationPermissionOk;
		static global::System.Delegate GetIsLocationPermissionOkHandler ()
		{
			if (cb_isLocationPermissionOk == null)
				cb_isLocationPermissionOk = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsLocationPermissionOk));
			return cb_isLocationPermissionOk;
		}

		/// <summary>
		/// Java reaches this through the cached delegate. It finds the managed peer for
		/// native__this without taking over the handle (DoNotTransfer), then reads the property, so
		/// a managed override decides what Java gets back.
		/// </summary>
		static bool n_IsLocationPermissionOk (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calvetor.Rxandroidble2.Internal.Util.LocationServicesStatusApi18 __this = global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Internal.Util.LocationServicesStatusApi18> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.IsLocationPermissionOk;
		}

		static global::System.Delegate cb_isLocationProviderOk;
		static global::System.Delegate GetIsLocationProviderOkHandler ()
		{
			if (cb_isLocationProviderOk == null)
				cb_isLocationProviderOk = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsLocationProviderOk));
			return cb_isLocationProviderOk;
		}

		/// <summary>
		/// Works like n_IsLocationPermissionOk but reads IsLocationProviderOk.
		/// </summary>
		static bool n_IsLocationProviderOk (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calvetor.Rxandroidble2.Internal.Util.LocationServicesStatusApi18 __this = global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Internal.Util.LocationServicesStatusApi18> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.IsLocationProviderOk;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.util']/class[@name='LocationServicesStatusApi18']/method[@name='isLocationPermissionOk' and count(parameter)=0]"
		public virtual unsafe bool IsLocationPermissionOk {
			[global::Android.Runtime.Register ("isLocationPermissionOk", "()Z", "GetIsLocationPermissionOkHandler")]
			get {
				// Method name plus JNI signature; ()Z means no parameters and a boolean result,
				// which is why the call below passes null for its arguments.
				const string __id = "isLocationPermissionOk.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.util']/class[@name='LocationServicesStatusApi18']/method[@name='isLocationProviderOk' and count(parameter)=0]"
		public virtual unsafe bool IsLocationProviderOk {
			[global::Android.Runtime.Register ("isLocationProviderOk", "()Z", "GetIsLocationProviderOkHandler")]
			get {
				const string __id = "isLocationProviderOk.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Links the Java class name to this managed type; every handle lookup and method call
		/// above goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calvetor/rxandroidble2/internal/util/LocationServicesStatusApi18", typeof (LocationServicesStatusApi18));
	}
}
