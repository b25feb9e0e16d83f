/*
 * Binds a Java connection class. Managed code can read its Mtu through getMtu and get a builder
 * through createNewLongWriteBuilder. Each of these two members has a cached delegate and an n_...
 * entry point. Through them, Java calls on a managed subclass reach the managed override.
 * Otherwise the managed members forward to Java through the shared _members table. Instances come
 * only from the protected constructor that wraps an existing Java reference. InterfaceConsts
 * mirrors four integer fields of the Java class as constants.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calvetor.Rxandroidble2.Internal.Connection {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.connection']/class[@name='RxBleConnectionImpl']"
	[global::Android.Runtime.Register ("com/calvetor/rxandroidble2/internal/connection/RxBleConnectionImpl", DoNotGenerateAcw=true)]
	public class RxBleConnectionImpl : global::Java.Lang.Object, global::Com.Calvetor.Rxandroidble2.IRxBleConnection {
		/// <summary>
		/// Member table tied to the Java class name. The class handle and both method lookups use
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calvetor/rxandroidble2/internal/connection/RxBleConnectionImpl", typeof (RxBleConnectionImpl));

		/// <summary>
		/// Delegate for Java calls to getMtu. It is created lazily and shared by all instances.
		/// </summary>
		static Delegate cb_getMtu;
		/// <summary>
		/// Delegate for Java calls to createNewLongWriteBuilder. It is also created lazily and
		/// shared.
		/// </summary>
		static Delegate cb_createNewLongWriteBuilder;
		/// <summary>
		/// Handle of the Java class, the same value ThresholdClass returns.
		/// </summary>
		internal new static nint class_ref {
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
		/// Wraps an existing Java reference. There is no constructor that creates a new Java
		/// object.
		/// </summary>
		protected RxBleConnectionImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Builds the getMtu delegate on its first call and returns the cached one after that.
		/// </summary>
		static Delegate GetGetMtuHandler ()
		{
			if (cb_getMtu == null)
				cb_getMtu = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMtu);
			return cb_getMtu;
		}

		/// <summary>
		/// Java-to-managed entry point. It finds the managed peer without taking ownership and
		/// returns its Mtu value directly as a JNI int.
		/// </summary>
		static int n_GetMtu (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calvetor.Rxandroidble2.Internal.Connection.RxBleConnectionImpl __this = global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Internal.Connection.RxBleConnectionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Mtu;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.connection']/class[@name='RxBleConnectionImpl']/method[@name='getMtu' and count(parameter)=0]"
		public virtual unsafe int Mtu {
			[Register ("getMtu", "()I", "GetGetMtuHandler")]
			get {
				const string __id = "getMtu.()I";
				try {
					// The call takes no arguments, so null is passed for the argument pointer. The
					// int result needs no wrapping or reference release.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Builds the createNewLongWriteBuilder delegate once and reuses it.
		/// </summary>
		static Delegate GetCreateNewLongWriteBuilderHandler ()
		{
			if (cb_createNewLongWriteBuilder == null)
				cb_createNewLongWriteBuilder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateNewLongWriteBuilder);
			return cb_createNewLongWriteBuilder;
		}

		/// <summary>
		/// Resolves the managed peer, calls CreateNewLongWriteBuilder, and gives Java a new local
		/// reference to the returned builder.
		/// </summary>
		static IntPtr n_CreateNewLongWriteBuilder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calvetor.Rxandroidble2.Internal.Connection.RxBleConnectionImpl __this = global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.Internal.Connection.RxBleConnectionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CreateNewLongWriteBuilder ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.connection']/class[@name='RxBleConnectionImpl']/method[@name='createNewLongWriteBuilder' and count(parameter)=0]"
		[Register ("createNewLongWriteBuilder", "()Lcom/calvetor/rxandroidble2/RxBleConnection$LongWriteOperationBuilder;", "GetCreateNewLongWriteBuilderHandler")]
		public virtual unsafe global::Com.Calvetor.Rxandroidble2.IRxBleConnectionLongWriteOperationBuilder CreateNewLongWriteBuilder ()
		{
			const string __id = "createNewLongWriteBuilder.()Lcom/calvetor/rxandroidble2/RxBleConnection$LongWriteOperationBuilder;";
			try {
				// The call has no arguments. The builder reference returned by Java is taken over
				// by the wrapper created in the next line.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.IRxBleConnectionLongWriteOperationBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// These values are C# constants, so they are copied into any calling assembly at build
		/// time. A change on the Java side is not seen until these values are updated and callers
		/// are rebuilt.
		/// </summary>
		public static class InterfaceConsts {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.connection']/class[@name='RxBleConnectionImpl']/field[@name='GATT_MTU_MAXIMUM']"
			[Register ("GATT_MTU_MAXIMUM")]
			public const int GattMtuMaximum = (int) 517;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.connection']/class[@name='RxBleConnectionImpl']/field[@name='GATT_MTU_MINIMUM']"
			[Register ("GATT_MTU_MINIMUM")]
			public const int GattMtuMinimum = (int) 23;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.connection']/class[@name='RxBleConnectionImpl']/field[@name='GATT_READ_MTU_OVERHEAD']"
			[Register ("GATT_READ_MTU_OVERHEAD")]
			public const int GattReadMtuOverhead = (int) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.calvetor.rxandroidble2.internal.connection']/class[@name='RxBleConnectionImpl']/field[@name='GATT_WRITE_MTU_OVERHEAD']"
			[Register ("GATT_WRITE_MTU_OVERHEAD")]
			public const int GattWriteMtuOverhead = (int) 3;
		}
	}
}
