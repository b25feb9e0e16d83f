/*
 * Binds the Java enum Method so managed code can reach its DELETE, GET and POST constants and the
 * enum's valueOf and values methods. Every member goes through the static _members table, which
 * resolves Java fields and methods by a "name.signature" key. No constant is held in a managed
 * field. Each property read or method call crosses into Java and wraps the returned reference with
 * GetObject, which takes over the local reference.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Org.Json;

namespace Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer
{
	// Metadata.xml XPath enum reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.transfer']/enum[@name='Method']"
	[Register ("com/tallatra/kaas/ble/internal/connection/rabbit/transfer/Method", DoNotGenerateAcw=true)]
	public sealed class Method : global::Java.Lang.Enum {

		/// <summary>
		/// Reads the Java static field DELETE on every access. The key pairs the field name with
		/// its JNI type descriptor, so it must match the Java declaration exactly or the lookup
		/// fails. GetObject may return a wrapper already registered for the same Java object rather
		/// than a new one.
		/// </summary>
		[Register ("DELETE")]
		public static global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Method Delete {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Method> (_members.StaticFields.GetObjectValue ("DELETE.Lcom/tallatra/kaas/ble/internal/connection/rabbit/transfer/Method;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same field read as Delete, against GET.
		/// </summary>
		[Register ("GET")]
		public static global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Method Get {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Method> (_members.StaticFields.GetObjectValue ("GET.Lcom/tallatra/kaas/ble/internal/connection/rabbit/transfer/Method;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("POST")]
		public static global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Method Post {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Method> (_members.StaticFields.GetObjectValue ("POST.Lcom/tallatra/kaas/ble/internal/connection/rabbit/transfer/Method;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI handle of the Java enum class, resolved through _members. ThresholdClass passes it
		/// to the base type.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java reference. There is no public
		/// constructor, so managed code obtains constants only through the properties, ValueOf or
		/// Values.
		/// </summary>
		internal Method (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Turns name into a Java string, calls the enum's static valueOf and wraps the result.
		/// Java matches the exact constant name, so "GET" resolves, while "get" makes the Java call
		/// throw, and that reaches managed code as an exception.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/tallatra/kaas/ble/internal/connection/rabbit/transfer/Method;", "")]
		public static unsafe global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Method ValueOf (string name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/tallatra/kaas/ble/internal/connection/rabbit/transfer/Method;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Method> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Runs even when valueOf throws, so the local reference to the temporary Java
				// string is always released.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Calls Java values() and copies the returned Java array into a new managed array of
		/// wrappers. GetArray takes over the array's local reference.
		/// </summary>
		[Register ("values", "()[Lcom/tallatra/kaas/ble/internal/connection/rabbit/transfer/Method;", "")]
		public static unsafe global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Method[] Values ()
		{
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/tallatra/kaas/ble/internal/connection/rabbit/transfer/Method;", null);
			return (global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Method[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Method));
		}

		/// <summary>
		/// Per-class lookup table behind every member above. It caches field and method IDs by key.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/ble/internal/connection/rabbit/transfer/Method", typeof (Method));
	}
}
