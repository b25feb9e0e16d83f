/*
 * Wraps a sealed Java class that offers only a no-argument constructor here. No methods can be
 * reached through this wrapper, so managed code can only create an instance or wrap an existing
 * one.
 */
using System;
using Android.Runtime;
using Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Common.Mapper;
using Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Discovery.Request;
using Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Discovery.Response;
using Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Interceptor;
using Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Vehicledata.Mapper;
using Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Vehicledata.Request;
using Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Vehicledata.Response;
using Com.Tallatra.Kaas.Ble.Investigation.Data;
using Java.Interop;
using Java.Lang;
using Java.Util.Function;

namespace Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Vehicledata.Interceptor {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.vehicledata.interceptor']/class[@name='VehicleDataInterceptor']"
	[global::Android.Runtime.Register ("com/tallatra/kaas/ble/internal/connection/rabbit/vehicledata/interceptor/VehicleDataInterceptor", DoNotGenerateAcw=true)]
	public sealed class VehicleDataInterceptor : global::Java.Lang.Object {
		/// <summary>
		/// Lookup table bound to the Java class; the constructor and the threshold properties use
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/ble/internal/connection/rabbit/vehicledata/interceptor/VehicleDataInterceptor", typeof (VehicleDataInterceptor));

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
		/// Internal, so only this assembly and the runtime can wrap an existing Java instance. The
		/// class is sealed, so no managed subclass of it can exist.
		/// </summary>
		internal VehicleDataInterceptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.vehicledata.interceptor']/class[@name='VehicleDataInterceptor']/constructor[@name='VehicleDataInterceptor' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe VehicleDataInterceptor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached, so nothing more is
			// created.
			if (Handle != IntPtr.Zero)
				return;


			// Creates the Java object for GetType() and takes ownership of the returned local
			// reference as this wrapper's handle. It then runs the Java no-argument constructor.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
