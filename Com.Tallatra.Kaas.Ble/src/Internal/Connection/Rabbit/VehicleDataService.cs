/*
 * Exposes Java classes of a Bluetooth LE connection library to C# through JNI wrappers. Each
 * wrapper holds a handle to a Java object and forwards property reads, enum lookups and
 * constructors to the Java members named in its string ids. Those ids are resolved through a
 * static per-class member table. RabbitBleConnection hands out its auth, transfer and vehicle-data
 * services and its device type as wrappers, and IVehicleDataServiceInvoker turns a raw handle into
 * the vehicle-data service interface after checking its Java type. VehicleDataOperation mirrors a
 * Java enum, and DiscoverVehicleDataResponse carries a list of Java Long items. Virtual members
 * also register callbacks so that Java calls reach managed overrides.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit {
	/// <summary>
	/// Abstract holder of the Java constants. DoNotGenerateAcw means no Java class is produced for
	/// it, since it maps to an existing Java type. The internal constructor keeps code outside this
	/// assembly from deriving from it.
	/// </summary>
	[global::Android.Runtime.Register ("com/tallatra/kaas/ble/internal/connection/rabbit/VehicleDataService", DoNotGenerateAcw=true)]
	public abstract class VehicleDataService : global::Java.Lang.Object {


		/// <summary>
		/// HeaderSize 2 covers VisVersionPosition 0 and OperationCodePosition 1. In a buffer laid
		/// out by these values, index 2 is the first byte past the header.
		/// </summary>
		[global::Android.Runtime.Register ("HEADER_SIZE")]
		public const /* int */ int HeaderSize = (int) (2);

		[global::Android.Runtime.Register ("OPERATION_CODE_POSITION")]
		public const /* int */ int OperationCodePosition = (int) (1);

		[global::Android.Runtime.Register ("TIMEOUT_IN_SECONDS")]
		public const /* int */ int TimeoutInSeconds = (int) (3);

		/// <summary>
		/// Java byte and C# sbyte are both signed 8-bit, so this value matches Java's own number,
		/// and any such constant must stay within -128 to 127.
		/// </summary>
		[global::Android.Runtime.Register ("VIS_VERSION")]
		public const /* byte */ sbyte VisVersion =  (sbyte) (1);

		[global::Android.Runtime.Register ("VIS_VERSION_POSITION")]
		public const /* int */ int VisVersionPosition = (int) (0);

		internal VehicleDataService ()
		{
		}
	}

	/// <summary>
	/// Obsolete with error set to true, so any reference to this type fails to compile. The private
	/// constructor also blocks derivation. Callers read the same constants from VehicleDataService.
	/// </summary>
	[global::Android.Runtime.Register ("com/tallatra/kaas/ble/internal/connection/rabbit/VehicleDataService", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'VehicleDataService' type. This type will be removed in a future release.", true)]
	public abstract class VehicleDataServiceConsts : global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.VehicleDataService {
		private VehicleDataServiceConsts ()
		{
		}
	}

	/// <summary>
	/// Wraps a Java object known only to be of the registered vehicle-data service type, so it can
	/// be handed out as IVehicleDataService. The constructor rejects handles of any other Java
	/// type.
	/// </summary>
	[global::Android.Runtime.Register ("com/tallatra/kaas/ble/internal/connection/rabbit/VehicleDataService", DoNotGenerateAcw=true)]
	internal class IVehicleDataServiceInvoker : global::Java.Lang.Object, global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.IVehicleDataService {
		/// <summary>
		/// Global reference to the wrapped object's own runtime class, which may be a subclass of
		/// the registered type. It is created in the constructor and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Class of the registered Java type, resolved through _members. Within this class it is
		/// read only by Validate for the instance check.
		/// </summary>
		static IntPtr java_class_ref {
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
			// Unlike the other wrappers here, the threshold is the object's runtime class held in
			// class_ref rather than the declared type's class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for the handle as the interface type. transfer says whether the
		/// handle's reference is taken over or left with the caller.
		/// </summary>
		public static global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.IVehicleDataService? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.IVehicleDataService> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call, so a handle of the wrong Java type throws
		/// InvalidCastException before any wrapper takes ownership of it. The message names the
		/// actual Java class next to the expected one.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle),
						"com.tallatra.kaas.ble.internal.connection.rabbit.VehicleDataService"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and reset make a second Dispose skip the delete, so the global
			// reference is freed at most once.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// Base disposal runs after the class reference is gone and releases the object handle
			// itself.
			base.Dispose (disposing);
		}

		public IVehicleDataServiceInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference valid only in the current JNI frame. It is
			// promoted to a global reference and the local one freed at once; without the global
			// copy, class_ref would be invalid once this call returns.
			IntPtr local_ref  = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Member table keyed by the Java type name. It resolves the Java class on first use for
		/// java_class_ref and the instance check.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/tallatra/kaas/ble/internal/connection/rabbit/VehicleDataService", typeof (IVehicleDataServiceInvoker));
	}

	/// <summary>
	/// Managed view of a Java connection object that also implements IKaasBleConnection. Each
	/// property calls its Java getter on every read; no result is cached on the managed side.
	/// </summary>
	[global::Android.Runtime.Register ("com/tallatra/kaas/ble/internal/connection/rabbit/RabbitBleConnection", DoNotGenerateAcw=true)]
	public class RabbitBleConnection : global::Java.Lang.Object, global::Com.Tallatra.Kaas.Ble.IKaasBleConnection {
		/// <summary>
		/// Handle of the Java class, resolved through _members. The new modifier hides the
		/// inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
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
			// Together with ThresholdType this lets the member table tell when a call comes from a
			// managed subclass. In that case the Java method is called non-virtually, so a base
			// call from an override does not loop back into it.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when Java hands over an existing object. transfer decides whether this wrapper
		/// takes over the incoming reference or leaves it to the caller.
		/// </summary>
		protected RabbitBleConnection (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate through which Java reaches a managed override of getAuthService; it is
		/// built lazily on first request.
		/// </summary>
		static Delegate? cb_getAuthService;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of AuthService and looked up by that name when native
		/// methods are registered for a managed subclass. After the first call the cached delegate
		/// is reused.
		/// </summary>
		static Delegate GetGetAuthServiceHandler ()
		{
			if (cb_getAuthService == null)
				cb_getAuthService = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAuthService);
			return cb_getAuthService ?? throw new InvalidOperationException ("Internal error creating JNI callback for 'cb_getAuthService'.");
		}

		/// <summary>
		/// Entry point for Java. DoNotTransfer is used because native__this belongs to the calling
		/// JNI frame. The result goes back as a new local reference, which Java's frame owns and
		/// frees.
		/// </summary>
		static IntPtr n_GetAuthService (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.RabbitBleConnection __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.RabbitBleConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AuthService);
		}
#pragma warning restore 0169

		public unsafe virtual global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.IAuthService AuthService {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit']/class[@name='RabbitBleConnection']/method[@name='getAuthService' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAuthService", "()Lcom/tallatra/kaas/ble/internal/connection/rabbit/AuthService;", "GetGetAuthServiceHandler")]
			get {
				// The id joins the Java method name and its JNI signature. The member table
				// resolves it on first use and caches the method id.
				const string __id = "getAuthService.()Lcom/tallatra/kaas/ble/internal/connection/rabbit/AuthService;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the wrapper take over, and later release, the local
				// reference the Java call returned.
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.IAuthService> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Same lazy delegate scheme as cb_getAuthService, here for getTransferService overrides.
		/// </summary>
		static Delegate? cb_getTransferService;
#pragma warning disable 0169
		static Delegate GetGetTransferServiceHandler ()
		{
			if (cb_getTransferService == null)
				cb_getTransferService = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTransferService);
			return cb_getTransferService ?? throw new InvalidOperationException ("Internal error creating JNI callback for 'cb_getTransferService'.");
		}

		static IntPtr n_GetTransferService (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.RabbitBleConnection __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.RabbitBleConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.TransferService);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read calls getTransferService on the Java object and wraps the result as
		/// ITransferService.
		/// </summary>
		public unsafe virtual global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.ITransferService TransferService {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit']/class[@name='RabbitBleConnection']/method[@name='getTransferService' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTransferService", "()Lcom/tallatra/kaas/ble/internal/connection/rabbit/TransferService;", "GetGetTransferServiceHandler")]
			get {
				const string __id = "getTransferService.()Lcom/tallatra/kaas/ble/internal/connection/rabbit/TransferService;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.ITransferService> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Same lazy delegate scheme, serving Java calls of getType on managed subclasses.
		/// </summary>
		static Delegate? cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetType);
			return cb_getType ?? throw new InvalidOperationException ("Internal error creating JNI callback for 'cb_getType'.");
		}

		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.RabbitBleConnection __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.RabbitBleConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Type);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java return type is the nested KaasDevice$Type, which this binding exposes as
		/// KaasDeviceType.
		/// </summary>
		public unsafe virtual global::Com.Tallatra.Kaas.Ble.KaasDeviceType Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit']/class[@name='RabbitBleConnection']/method[@name='getType' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getType", "()Lcom/tallatra/kaas/ble/KaasDevice$Type;", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()Lcom/tallatra/kaas/ble/KaasDevice$Type;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.KaasDeviceType> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Same lazy delegate scheme, serving Java calls of getVehicleDataService.
		/// </summary>
		static Delegate? cb_getVehicleDataService;
#pragma warning disable 0169
		static Delegate GetGetVehicleDataServiceHandler ()
		{
			if (cb_getVehicleDataService == null)
				cb_getVehicleDataService = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVehicleDataService);
			return cb_getVehicleDataService ?? throw new InvalidOperationException ("Internal error creating JNI callback for 'cb_getVehicleDataService'.");
		}

		static IntPtr n_GetVehicleDataService (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.RabbitBleConnection __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.RabbitBleConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.VehicleDataService);
		}
#pragma warning restore 0169

		/// <summary>
		/// The return type is an interface, so when the Java object has no managed peer the wrapper
		/// comes from an invoker class; IVehicleDataServiceInvoker, with its type check, serves
		/// this interface.
		/// </summary>
		public unsafe virtual global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.IVehicleDataService VehicleDataService {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit']/class[@name='RabbitBleConnection']/method[@name='getVehicleDataService' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getVehicleDataService", "()Lcom/tallatra/kaas/ble/internal/connection/rabbit/VehicleDataService;", "GetGetVehicleDataServiceHandler")]
			get {
				const string __id = "getVehicleDataService.()Lcom/tallatra/kaas/ble/internal/connection/rabbit/VehicleDataService;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.IVehicleDataService> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Built at type initialisation. Every getter id in this class is resolved against this
		/// Java class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/tallatra/kaas/ble/internal/connection/rabbit/RabbitBleConnection", typeof (RabbitBleConnection));
	}
}


namespace Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Vehicledata {
	/// <summary>
	/// Mirrors a Java enum. The five constants shown each read the Java static field on every
	/// access, and Value gives each constant's byte.
	/// </summary>
	[global::Android.Runtime.Register ("com/tallatra/kaas/ble/internal/connection/rabbit/vehicledata/VehicleDataOperation", DoNotGenerateAcw=true)]
	public sealed class VehicleDataOperation : global::Java.Lang.Enum {

		[global::Android.Runtime.Register ("DISCOVER")]
		public static global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Vehicledata.VehicleDataOperation Discover {
			get {
				const string __id = "DISCOVER.Lcom/tallatra/kaas/ble/internal/connection/rabbit/vehicledata/VehicleDataOperation;";

				// The field id is resolved once and cached, but the value is fetched anew on each
				// access. Its local reference is handed to the wrapper with TransferLocalRef.
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Vehicledata.VehicleDataOperation> (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("GET_VALUES")]
		public static global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Vehicledata.VehicleDataOperation GetValues {
			get {
				const string __id = "GET_VALUES.Lcom/tallatra/kaas/ble/internal/connection/rabbit/vehicledata/VehicleDataOperation;";

				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Vehicledata.VehicleDataOperation> (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("MIN_INFO")]
		public static global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Vehicledata.VehicleDataOperation MinInfo {
			get {
				const string __id = "MIN_INFO.Lcom/tallatra/kaas/ble/internal/connection/rabbit/vehicledata/VehicleDataOperation;";

				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Vehicledata.VehicleDataOperation> (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("NOTIFICATION")]
		public static global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Vehicledata.VehicleDataOperation Notification {
			get {
				const string __id = "NOTIFICATION.Lcom/tallatra/kaas/ble/internal/connection/rabbit/vehicledata/VehicleDataOperation;";

				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Vehicledata.VehicleDataOperation> (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("SUBSCRIBE")]
		public static global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Vehicledata.VehicleDataOperation Subscribe {
			get {
				const string __id = "SUBSCRIBE.Lcom/tallatra/kaas/ble/internal/connection/rabbit/vehicledata/VehicleDataOperation;";

				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Vehicledata.VehicleDataOperation> (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Handle of the enum's Java class; the new modifier hides the inherited member of the same
		/// name.
		/// </summary>
		internal static new IntPtr class_ref {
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
		/// Internal, so code outside the assembly gets instances from the static properties,
		/// ValueOf or Values rather than constructing them.
		/// </summary>
		internal VehicleDataOperation (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe /* byte */ sbyte Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.vehicledata']/class[@name='VehicleDataOperation']/method[@name='getValue' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getValue", "()B", "")]
			get {
				const string __id = "getValue.()B";
				// Abstract invoke dispatches on the Java object directly. The sealed wrapper
				// cannot have a managed subclass whose override would need a non-virtual path.
				return _members.InstanceMethods.InvokeAbstractSByteMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.vehicledata']/class[@name='VehicleDataOperation']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/tallatra/kaas/ble/internal/connection/rabbit/vehicledata/VehicleDataOperation;", "")]
		public static unsafe global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Vehicledata.VehicleDataOperation ValueOf (string? name)
		{
			// NewString makes a local Java string. The finally deletes it whether valueOf returns
			// or throws; Java's enum valueOf throws IllegalArgumentException for a name matching
			// no constant.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				// The one-argument array lives on this method's stack and is only read during the
				// call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/tallatra/kaas/ble/internal/connection/rabbit/vehicledata/VehicleDataOperation;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Vehicledata.VehicleDataOperation> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.vehicledata']/class[@name='VehicleDataOperation']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/tallatra/kaas/ble/internal/connection/rabbit/vehicledata/VehicleDataOperation;", "")]
		public static unsafe global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Vehicledata.VehicleDataOperation?[]? Values ()
		{
			const string __id = "values.()[Lcom/tallatra/kaas/ble/internal/connection/rabbit/vehicledata/VehicleDataOperation;";
			// Java's values() returns a new array on each call. GetArray turns it into a managed
			// array of wrappers and takes over the Java array's local reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Vehicledata.VehicleDataOperation?[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Vehicledata.VehicleDataOperation));
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/tallatra/kaas/ble/internal/connection/rabbit/vehicledata/VehicleDataOperation", typeof (VehicleDataOperation));
	}

	/// <summary>
	/// Wrapper for a Java class implementing the vehicle-data service. Its constants are reachable
	/// through the nested InterfaceConsts class.
	/// </summary>
	[global::Android.Runtime.Register ("com/tallatra/kaas/ble/internal/connection/rabbit/vehicledata/VehicleDataServiceImpl", DoNotGenerateAcw=true)]
	public class VehicleDataServiceImpl : global::Java.Lang.Object, global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.IVehicleDataService {

		/// <summary>
		/// Holds the same five values as the constants on VehicleDataService. Changing one set
		/// without the other would let the two disagree.
		/// </summary>
		public static class InterfaceConsts {

			[global::Android.Runtime.Register ("HEADER_SIZE")]
			public const /* int */ int HeaderSize = (int) (2);

			[global::Android.Runtime.Register ("OPERATION_CODE_POSITION")]
			public const /* int */ int OperationCodePosition = (int) (1);

			[global::Android.Runtime.Register ("TIMEOUT_IN_SECONDS")]
			public const /* int */ int TimeoutInSeconds = (int) (3);

			[global::Android.Runtime.Register ("VIS_VERSION")]
			public const /* byte */ sbyte VisVersion =  (sbyte) (1);

			[global::Android.Runtime.Register ("VIS_VERSION_POSITION")]
			public const /* int */ int VisVersionPosition = (int) (0);
		}

		/// <summary>
		/// Handle of this Java class, resolved through _members.
		/// </summary>
		internal static new IntPtr class_ref {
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
		/// Only this protected handle constructor is bound, so managed code gets instances wrapped
		/// from Java or through a subclass.
		/// </summary>
		protected VehicleDataServiceImpl (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Member table for this Java class. The threshold properties use it to decide between
		/// virtual and non-virtual calls.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/tallatra/kaas/ble/internal/connection/rabbit/vehicledata/VehicleDataServiceImpl", typeof (VehicleDataServiceImpl));
	}
}


namespace Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Vehicledata.Response {
	/// <summary>
	/// Java object holding a list of Long items. ItemList reads and writes through the Java getter
	/// and setter, and Java calls to those methods reach managed overrides through the registered
	/// callbacks.
	/// </summary>
	[global::Android.Runtime.Register ("com/tallatra/kaas/ble/internal/connection/rabbit/vehicledata/response/DiscoverVehicleDataResponse", DoNotGenerateAcw=true)]
	public class DiscoverVehicleDataResponse : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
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
		/// Used when Java hands over an existing object, for example a response produced on the
		/// Java side.
		/// </summary>
		protected DiscoverVehicleDataResponse (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.vehicledata.response']/class[@name='DiscoverVehicleDataResponse']/constructor[@name='DiscoverVehicleDataResponse' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DiscoverVehicleDataResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when Java is creating this object and activating its managed
			// peer. In that case no second Java instance must be made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			// Passing the runtime type lets a managed subclass get its own Java class allocated
			// instead of this base class.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle is stored before FinishCreateInstance runs the Java constructor, so
			// callbacks made from that constructor find this peer.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.vehicledata.response']/class[@name='DiscoverVehicleDataResponse']/constructor[@name='DiscoverVehicleDataResponse' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.Long&gt;']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe DiscoverVehicleDataResponse (global::System.Collections.Generic.IList<global::Java.Lang.Long>? itemList) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Converts the managed list into a local reference to a Java List for the constructor
			// argument.
			IntPtr native_itemList = global::Android.Runtime.JavaList<global::Java.Lang.Long>.ToLocalJniHandle (itemList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_itemList);
				const string __id = "(Ljava/util/List;)V";

				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The local reference is freed even if construction throws. KeepAlive stops
				// itemList from being collected while Java may still read it during the call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_itemList);
				global::System.GC.KeepAlive (itemList);
			}
		}

		/// <summary>
		/// Lazily built delegate through which Java's getItemList reaches a managed override.
		/// </summary>
		static Delegate? cb_getItemList;
#pragma warning disable 0169
		static Delegate GetGetItemListHandler ()
		{
			if (cb_getItemList == null)
				cb_getItemList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetItemList);
			return cb_getItemList ?? throw new InvalidOperationException ("Internal error creating JNI callback for 'cb_getItemList'.");
		}

		/// <summary>
		/// Hands the override's list back to Java as a new local reference owned by Java's frame.
		/// </summary>
		static IntPtr n_GetItemList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Vehicledata.Response.DiscoverVehicleDataResponse __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Vehicledata.Response.DiscoverVehicleDataResponse> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Java.Lang.Long>.ToLocalJniHandle (__this.ItemList);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily built delegate through which Java's setItemList reaches a managed override.
		/// </summary>
		static Delegate? cb_setItemList_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetItemList_Ljava_util_List_Handler ()
		{
			if (cb_setItemList_Ljava_util_List_ == null)
				cb_setItemList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetItemList_Ljava_util_List_);
			return cb_setItemList_Ljava_util_List_ ?? throw new InvalidOperationException ("Internal error creating JNI callback for 'cb_setItemList_Ljava_util_List_'.");
		}

		static void n_SetItemList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_itemList)
		{
			global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Vehicledata.Response.DiscoverVehicleDataResponse __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Vehicledata.Response.DiscoverVehicleDataResponse> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer because the argument reference belongs to the calling JNI frame, so
			// the wrapper must not free it.
			global::System.Collections.Generic.IList<global::Java.Lang.Long>? value = global::Android.Runtime.JavaList<global::Java.Lang.Long>.FromJniHandle (native_itemList, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.ItemList = value;
		}
#pragma warning restore 0169

		public unsafe virtual global::System.Collections.Generic.IList<global::Java.Lang.Long>? ItemList {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.vehicledata.response']/class[@name='DiscoverVehicleDataResponse']/method[@name='getItemList' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getItemList", "()Ljava/util/List;", "GetGetItemListHandler")]
			get {
				const string __id = "getItemList.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Java List as an IList of Long and takes over its local
				// reference.
				return global::Android.Runtime.JavaList<global::Java.Lang.Long>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.vehicledata.response']/class[@name='DiscoverVehicleDataResponse']/method[@name='setItemList' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.Long&gt;']]"
			[global::Android.Runtime.Register ("setItemList", "(Ljava/util/List;)V", "GetSetItemList_Ljava_util_List_Handler")]
			set {
				// Follows the same steps as the list constructor: convert the value, call
				// setItemList, then free the local reference and keep the managed list alive until
				// the call returns.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Java.Lang.Long>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					const string __id = "setItemList.(Ljava/util/List;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Member table for this Java class, against which the constructor and ItemList ids are
		/// resolved.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/tallatra/kaas/ble/internal/connection/rabbit/vehicledata/response/DiscoverVehicleDataResponse", typeof (DiscoverVehicleDataResponse));
	}
}
