/*
 * Wraps a Java unchecked exception class for vehicle data errors, so managed code can create one
 * with a message, or with a message and a cause. Each public constructor first turns its arguments
 * into JNI values. It then creates the Java object for the runtime type and runs the matching Java
 * constructor with the same arguments. The protected constructor only wraps a Java exception that
 * already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Vehicledata.Exception {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.vehicledata.exception']/class[@name='VehicleDataException']"
	[global::Android.Runtime.Register ("com/tallatra/kaas/ble/internal/connection/rabbit/vehicledata/exception/VehicleDataException", DoNotGenerateAcw=true)]
	public class VehicleDataException : global::Java.Lang.RuntimeException {
		/// <summary>
		/// Lookup table bound to the Java exception class; both constructor signature strings below
		/// are resolved against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/ble/internal/connection/rabbit/vehicledata/exception/VehicleDataException", typeof (VehicleDataException));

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
		/// Runtime path for wrapping an existing Java exception object; no Java constructor runs
		/// here.
		/// </summary>
		protected VehicleDataException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.vehicledata.exception']/class[@name='VehicleDataException']/constructor[@name='VehicleDataException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe VehicleDataException (string? s) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the runtime is activating this peer for an
			// existing Java object, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// The managed string is copied into a new Java string local reference. The finally
			// block deletes it once construction is over, whether construction succeeded or threw.
			IntPtr native_s = JNIEnv.NewString (s);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_s);
				// The object is allocated for GetType(), so a managed subclass gets its own Java
				// counterpart. Ownership of the reference passes to this wrapper before
				// FinishCreateInstance runs the Java (String) constructor.
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_s);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.vehicledata.exception']/class[@name='VehicleDataException']/constructor[@name='VehicleDataException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public unsafe VehicleDataException (string? message, global::Java.Lang.Throwable? cause) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Follows the same order as the one-argument constructor, with the cause as the second
			// argument. A null cause becomes a zero handle, so Java receives (message, null).
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_message);
				__args [1] = new JniArgumentValue (cause == null ? IntPtr.Zero : cause.Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
				// Keeps the cause wrapper reachable until the Java constructor has returned, so
				// the reference passed in args[1] stays valid for the whole call.
				global::System.GC.KeepAlive (cause);
			}
		}

	}
}
