/*
 * Converts vehicle data messages between Java objects and raw bytes by calling a Java mapper
 * class. The two request methods encode a GetVehicleDataRequest or a SubscribeVehicleDataRequest
 * into a byte array. The three response methods decode a byte array into a
 * DiscoverVehicleDataResponse, a VehicleDataResponse or a VehicleDataSubscriptionResponse. Each
 * method is virtual and has a matching static n_ entry point, so a managed subclass can replace
 * any conversion and Java callers will reach the override. Byte arrays cross the boundary as
 * copies, and each side copies the array back after the call so changes made by the other side are
 * kept.
 */
using System;
using Android.Runtime;
using Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Vehicledata.Request;
using Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Vehicledata.Response;
using Com.Tallatra.Kaas.Ble.Investigation.Data;
using Java.Interop;
using Java.Lang;

namespace Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Vehicledata.Mapper {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.vehicledata.mapper']/class[@name='VehicleDataMapper']"
	[global::Android.Runtime.Register ("com/tallatra/kaas/ble/internal/connection/rabbit/vehicledata/mapper/VehicleDataMapper", DoNotGenerateAcw=true)]
	public class VehicleDataMapper : global::Java.Lang.Object {
		/// <summary>
		/// Lookup table bound to the Java mapper class. Each wrapper method resolves its
		/// "name.signature" key against it, so the key has to match the Java method's name and
		/// signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/ble/internal/connection/rabbit/vehicledata/mapper/VehicleDataMapper", typeof (VehicleDataMapper));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java mapper object; no Java constructor runs on this path.
		/// </summary>
		protected VehicleDataMapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.vehicledata.mapper']/class[@name='VehicleDataMapper']/constructor[@name='VehicleDataMapper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe VehicleDataMapper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the runtime is activating this peer for an existing Java
			// object, so no new one is made.
			if (Handle != IntPtr.Zero)
				return;

			// Allocation is done for GetType(), so a managed subclass gets a Java counterpart
			// whose transform methods can reach its overrides. This wrapper owns the reference
			// before the Java constructor runs.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of TransformDiscoverVehicleDataResponse; it
		/// is created on the first request and reused.
		/// </summary>
		static Delegate? cb_transformDiscoverVehicleDataResponse_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// The runtime looks this up by the name in the method's Register attribute when it wires a
		/// managed override to Java.
		/// </summary>
		static Delegate GetTransformDiscoverVehicleDataResponse_arrayBHandler ()
		{
			if (cb_transformDiscoverVehicleDataResponse_arrayB == null)
				cb_transformDiscoverVehicleDataResponse_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_TransformDiscoverVehicleDataResponse_arrayB);
			return cb_transformDiscoverVehicleDataResponse_arrayB;
		}

		/// <summary>
		/// Java calls this when the method is overridden in managed code. The Java byte array is
		/// copied into a new managed array and the override runs on that copy. Afterwards the copy
		/// is written back, so if the override changes byte 0 of a four-byte array from 1 to 9, the
		/// Java caller sees 9. The decoded object returns as a new local reference.
		/// </summary>
		static IntPtr n_TransformDiscoverVehicleDataResponse_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			VehicleDataMapper? __this = global::Java.Lang.Object.GetObject<VehicleDataMapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[]? data = (byte[]?) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.TransformDiscoverVehicleDataResponse (data));
			// A null Java array gives a null managed array, and then there is nothing to copy
			// back.
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.vehicledata.mapper']/class[@name='VehicleDataMapper']/method[@name='transformDiscoverVehicleDataResponse' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("transformDiscoverVehicleDataResponse", "([B)Lcom/tallatra/kaas/ble/internal/connection/rabbit/vehicledata/response/DiscoverVehicleDataResponse;", "GetTransformDiscoverVehicleDataResponse_arrayBHandler")]
		public virtual unsafe global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Vehicledata.Response.DiscoverVehicleDataResponse? TransformDiscoverVehicleDataResponse (byte[]? data)
		{
			// The managed bytes are copied into a new Java array for the call; the Java method
			// works on that copy, not on data itself.
			var __dataArray = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__dataArray);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("transformDiscoverVehicleDataResponse.([B)Lcom/tallatra/kaas/ble/internal/connection/rabbit/vehicledata/response/DiscoverVehicleDataResponse;", this, __args);
				// The result's local reference passes to the wrapper. The ! does not change the
				// value, so a null Java result still comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Vehicledata.Response.DiscoverVehicleDataResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Writes any bytes the Java side changed back into data, then frees the temporary
				// Java array. With null data nothing was copied in, and this step is skipped.
				if (data != null) {
					JNIEnv.CopyArray (__dataArray, data);
					JNIEnv.DeleteLocalRef (__dataArray);
				 }
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of TransformGetVehicleDataRequest.
		/// </summary>
		static Delegate? cb_transformGetVehicleDataRequest_Lcom_tallatra_kaas_ble_internal_connection_rabbit_vehicledata_request_GetVehicleDataRequest_;
#pragma warning disable 0169
		static Delegate GetTransformGetVehicleDataRequest_Lcom_tallatra_kaas_ble_internal_connection_rabbit_vehicledata_request_GetVehicleDataRequest_Handler ()
		{
			if (cb_transformGetVehicleDataRequest_Lcom_tallatra_kaas_ble_internal_connection_rabbit_vehicledata_request_GetVehicleDataRequest_ == null)
				cb_transformGetVehicleDataRequest_Lcom_tallatra_kaas_ble_internal_connection_rabbit_vehicledata_request_GetVehicleDataRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_TransformGetVehicleDataRequest_Lcom_tallatra_kaas_ble_internal_connection_rabbit_vehicledata_request_GetVehicleDataRequest_);
			return cb_transformGetVehicleDataRequest_Lcom_tallatra_kaas_ble_internal_connection_rabbit_vehicledata_request_GetVehicleDataRequest_;
		}

		/// <summary>
		/// Java entry point for a managed override. It wraps the request without taking its
		/// reference, runs the override, and copies the returned managed bytes into a new Java
		/// array for the caller.
		/// </summary>
		static IntPtr n_TransformGetVehicleDataRequest_Lcom_tallatra_kaas_ble_internal_connection_rabbit_vehicledata_request_GetVehicleDataRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_getVehicleDataRequest)
		{
			VehicleDataMapper? __this = global::Java.Lang.Object.GetObject<VehicleDataMapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Vehicledata.Request.GetVehicleDataRequest? getVehicleDataRequest = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Vehicledata.Request.GetVehicleDataRequest> (native_getVehicleDataRequest, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.TransformGetVehicleDataRequest (getVehicleDataRequest!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.vehicledata.mapper']/class[@name='VehicleDataMapper']/method[@name='transformGetVehicleDataRequest' and count(parameter)=1 and parameter[1][@type='com.tallatra.kaas.ble.internal.connection.rabbit.vehicledata.request.GetVehicleDataRequest']]"
		[Register ("transformGetVehicleDataRequest", "(Lcom/tallatra/kaas/ble/internal/connection/rabbit/vehicledata/request/GetVehicleDataRequest;)[B", "GetTransformGetVehicleDataRequest_Lcom_tallatra_kaas_ble_internal_connection_rabbit_vehicledata_request_GetVehicleDataRequest_Handler")]
		public virtual unsafe byte[]? TransformGetVehicleDataRequest (global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Vehicledata.Request.GetVehicleDataRequest? getVehicleDataRequest)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null request is sent to Java as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue (getVehicleDataRequest == null ? IntPtr.Zero : ((global::Java.Lang.Object)getVehicleDataRequest).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("transformGetVehicleDataRequest.(Lcom/tallatra/kaas/ble/internal/connection/rabbit/vehicledata/request/GetVehicleDataRequest;)[B", this, __args);
				// The Java array is copied into a new managed byte[], and TransferLocalRef lets
				// its local reference be released. A Java null gives null, and a Java array of
				// length 0 gives an empty managed array.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Keeps the request wrapper reachable until the Java call returns, so its
				// reference stays valid throughout.
				global::System.GC.KeepAlive (getVehicleDataRequest);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of TransformGetVehicleDataResponse.
		/// </summary>
		static Delegate? cb_transformGetVehicleDataResponse_arrayB;
#pragma warning disable 0169
		static Delegate GetTransformGetVehicleDataResponse_arrayBHandler ()
		{
			if (cb_transformGetVehicleDataResponse_arrayB == null)
				cb_transformGetVehicleDataResponse_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_TransformGetVehicleDataResponse_arrayB);
			return cb_transformGetVehicleDataResponse_arrayB;
		}

		/// <summary>
		/// Follows the same steps as the discover-response entry point: copy the Java array in,
		/// call the override, copy the managed array back out, and return the VehicleDataResponse
		/// as a new local reference.
		/// </summary>
		static IntPtr n_TransformGetVehicleDataResponse_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			VehicleDataMapper? __this = global::Java.Lang.Object.GetObject<VehicleDataMapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[]? data = (byte[]?) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.TransformGetVehicleDataResponse (data));
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.vehicledata.mapper']/class[@name='VehicleDataMapper']/method[@name='transformGetVehicleDataResponse' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("transformGetVehicleDataResponse", "([B)Lcom/tallatra/kaas/ble/internal/connection/rabbit/vehicledata/response/VehicleDataResponse;", "GetTransformGetVehicleDataResponse_arrayBHandler")]
		public virtual unsafe global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Vehicledata.Response.VehicleDataResponse? TransformGetVehicleDataResponse (byte[]? data)
		{
			// Passes a Java copy of data to transformGetVehicleDataResponse; whatever object it
			// returns is wrapped as a VehicleDataResponse.
			var __dataArray = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__dataArray);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("transformGetVehicleDataResponse.([B)Lcom/tallatra/kaas/ble/internal/connection/rabbit/vehicledata/response/VehicleDataResponse;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Vehicledata.Response.VehicleDataResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Copy-back and release run in finally, so they happen even when the Java call
				// throws. In that case data still reflects anything Java wrote into the array
				// before failing.
				if (data != null) {
					JNIEnv.CopyArray (__dataArray, data);
					JNIEnv.DeleteLocalRef (__dataArray);
				 }
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of TransformVehicleDataSubscriptionRequest.
		/// </summary>
		static Delegate? cb_transformVehicleDataSubscriptionRequest_Lcom_tallatra_kaas_ble_internal_connection_rabbit_vehicledata_request_SubscribeVehicleDataRequest_;
#pragma warning disable 0169
		static Delegate GetTransformVehicleDataSubscriptionRequest_Lcom_tallatra_kaas_ble_internal_connection_rabbit_vehicledata_request_SubscribeVehicleDataRequest_Handler ()
		{
			if (cb_transformVehicleDataSubscriptionRequest_Lcom_tallatra_kaas_ble_internal_connection_rabbit_vehicledata_request_SubscribeVehicleDataRequest_ == null)
				cb_transformVehicleDataSubscriptionRequest_Lcom_tallatra_kaas_ble_internal_connection_rabbit_vehicledata_request_SubscribeVehicleDataRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_TransformVehicleDataSubscriptionRequest_Lcom_tallatra_kaas_ble_internal_connection_rabbit_vehicledata_request_SubscribeVehicleDataRequest_);
			return cb_transformVehicleDataSubscriptionRequest_Lcom_tallatra_kaas_ble_internal_connection_rabbit_vehicledata_request_SubscribeVehicleDataRequest_;
		}

		/// <summary>
		/// Java entry point for a managed override. It wraps the SubscribeVehicleDataRequest
		/// without owning it, calls the override, and returns the override's bytes as a new Java
		/// array.
		/// </summary>
		static IntPtr n_TransformVehicleDataSubscriptionRequest_Lcom_tallatra_kaas_ble_internal_connection_rabbit_vehicledata_request_SubscribeVehicleDataRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_subscribeVehicleDataRequest)
		{
			VehicleDataMapper? __this = global::Java.Lang.Object.GetObject<VehicleDataMapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Vehicledata.Request.SubscribeVehicleDataRequest? subscribeVehicleDataRequest = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Vehicledata.Request.SubscribeVehicleDataRequest> (native_subscribeVehicleDataRequest, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.TransformVehicleDataSubscriptionRequest (subscribeVehicleDataRequest!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.vehicledata.mapper']/class[@name='VehicleDataMapper']/method[@name='transformVehicleDataSubscriptionRequest' and count(parameter)=1 and parameter[1][@type='com.tallatra.kaas.ble.internal.connection.rabbit.vehicledata.request.SubscribeVehicleDataRequest']]"
		[Register ("transformVehicleDataSubscriptionRequest", "(Lcom/tallatra/kaas/ble/internal/connection/rabbit/vehicledata/request/SubscribeVehicleDataRequest;)[B", "GetTransformVehicleDataSubscriptionRequest_Lcom_tallatra_kaas_ble_internal_connection_rabbit_vehicledata_request_SubscribeVehicleDataRequest_Handler")]
		public virtual unsafe byte[]? TransformVehicleDataSubscriptionRequest (global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Vehicledata.Request.SubscribeVehicleDataRequest? subscribeVehicleDataRequest)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null subscription request is sent to Java as a zero handle.
				__args [0] = new JniArgumentValue (subscribeVehicleDataRequest == null ? IntPtr.Zero : ((global::Java.Lang.Object)subscribeVehicleDataRequest).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("transformVehicleDataSubscriptionRequest.(Lcom/tallatra/kaas/ble/internal/connection/rabbit/vehicledata/request/SubscribeVehicleDataRequest;)[B", this, __args);
				// Uses the same conversion as the get-request method: the returned Java byte array
				// is copied into a managed array and its local reference released.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Keeps the request wrapper alive until the Java call has finished with its
				// reference.
				global::System.GC.KeepAlive (subscribeVehicleDataRequest);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of
		/// TransformVehicleDataSubscriptionResponse.
		/// </summary>
		static Delegate? cb_transformVehicleDataSubscriptionResponse_arrayB;
#pragma warning disable 0169
		static Delegate GetTransformVehicleDataSubscriptionResponse_arrayBHandler ()
		{
			if (cb_transformVehicleDataSubscriptionResponse_arrayB == null)
				cb_transformVehicleDataSubscriptionResponse_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_TransformVehicleDataSubscriptionResponse_arrayB);
			return cb_transformVehicleDataSubscriptionResponse_arrayB;
		}

		/// <summary>
		/// Java entry point for a managed override. It copies the Java bytes into a managed array,
		/// calls the override, and writes the array back. The VehicleDataSubscriptionResponse
		/// returns as a new local reference.
		/// </summary>
		static IntPtr n_TransformVehicleDataSubscriptionResponse_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			VehicleDataMapper? __this = global::Java.Lang.Object.GetObject<VehicleDataMapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[]? data = (byte[]?) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.TransformVehicleDataSubscriptionResponse (data));
			// Nothing is written back when Java passed a null array.
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.vehicledata.mapper']/class[@name='VehicleDataMapper']/method[@name='transformVehicleDataSubscriptionResponse' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("transformVehicleDataSubscriptionResponse", "([B)Lcom/tallatra/kaas/ble/internal/connection/rabbit/vehicledata/response/VehicleDataSubscriptionResponse;", "GetTransformVehicleDataSubscriptionResponse_arrayBHandler")]
		public virtual unsafe global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Vehicledata.Response.VehicleDataSubscriptionResponse? TransformVehicleDataSubscriptionResponse (byte[]? data)
		{
			// Java receives its own copy of data; the managed array is updated only by the
			// copy-back in finally.
			var __dataArray = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__dataArray);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("transformVehicleDataSubscriptionResponse.([B)Lcom/tallatra/kaas/ble/internal/connection/rabbit/vehicledata/response/VehicleDataSubscriptionResponse;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Vehicledata.Response.VehicleDataSubscriptionResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Copies Java-side changes into data and deletes the temporary array, even if the
				// call threw; skipped when data is null.
				if (data != null) {
					JNIEnv.CopyArray (__dataArray, data);
					JNIEnv.DeleteLocalRef (__dataArray);
				 }
				global::System.GC.KeepAlive (data);
			}
		}

	}
}
