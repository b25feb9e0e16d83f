/*
 * Exposes the static helpers of a Java utility class to C#. Each wrapper converts its arguments to
 * JNI values and calls the Java static method through the shared _members table, keyed by method
 * name and signature. It then converts the result back and frees the temporary local references.
 * Non-null byte array arguments are copied into new Java arrays before the call and copied back
 * afterwards, so changes the Java side makes in place reach the caller's array. The class has a
 * public constructor, but every helper is static and needs no instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Ble {
	/// <java-name>com/tallatra/kaas/ble/Utils</java-name>
	[global::Android.Runtime.Register ("com/tallatra/kaas/ble/Utils", DoNotGenerateAcw=true)]
	public class BleUtils : global::Java.Lang.Object {
		/// <java-name>ETH_ALEN</java-name>
		[global::Android.Runtime.Register ("ETH_ALEN")]
		public const int EthAlen = 6;
		/// <summary>
		/// JNI class handle for com/tallatra/kaas/ble/Utils, resolved through _members. `new` hides
		/// the base member of the same name.
		/// </summary>
		internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		/// <summary>
		/// Gives the base Java.Lang.Object machinery this class's own member table, so instance
		/// calls made through the base resolve against this Java class and not against
		/// java/lang/Object.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Base type is referenced as `java/lang/Object` in the Android.Runtime.JavaObjectType case.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The JNI class handle that the base type compares against when it chooses how to dispatch
		/// instance calls for this type and its subclasses.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Base type is referenced as `java/lang/Object` in the Android.Runtime.JavaObjectType case.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with ThresholdClass in that dispatch decision.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Base type is referenced as `java/lang/Object` in the Android.Runtime.JavaObjectType case.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the passed reference or leaves it with the caller.
		/// </summary>
		protected BleUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>&lt;init&gt;</java-name>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BleUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and this managed object is
			// being bound to it, so a second Java instance must not be created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Starts creating the Java instance for the runtime type, which may be a managed
			// subclass; FinishCreateInstance completes it, and the handle is bound between the two
			// steps so the completing step has a peer to work on.
			global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// Takes ownership of the returned local reference; from here on the peer holds its own
			// reference.
			SetHandle (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Static member table for the Java Utils class; every property and method wrapper in this
		/// class looks up its JNI IDs through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/ble/Utils", typeof (BleUtils));

		/// <java-name>byteArrayToHexString</java-name>
		[global::Android.Runtime.Register ("byteArrayToHexString", "([B)Ljava/lang/String;", "")]
		public static unsafe string ByteArrayToHexString (byte[] b)
		{
			// Copies b into a new Java byte array, whose local reference is freed in the finally
			// block.
			IntPtr native_b = global::Android.Runtime.JNIEnv.NewArray (b);
			try {
				// A one-slot JNI argument buffer on the stack, valid only while this call runs.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_b);
				// The key joins the Java method name to its JNI signature, here one that takes
				// byte[] and returns String.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("byteArrayToHexString.([B)Ljava/lang/String;", __args);
				// Converts the returned Java string to a .NET string and frees the local reference
				// in one step.
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
						// Under the null check, the Java array's contents are copied back so
						// changes made by the Java method show up in the caller's array, and then
						// the local reference is freed.
						if (b != null) {
							global::Android.Runtime.JNIEnv.CopyArray (native_b, b);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_b);
						}
				// Keeps b reachable until the call and the copy-back have finished.
				GC.KeepAlive (b);
			}
		}

		/// <java-name>hexStringToByteArray</java-name>
		[global::Android.Runtime.Register ("hexStringToByteArray", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] HexStringToByteArray (string s)
		{
			// Creates a Java string from s; the finally block frees it whether or not the call
			// throws.
			IntPtr native_s = global::Android.Runtime.JNIEnv.NewString (s);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_s);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("hexStringToByteArray.(Ljava/lang/String;)[B", __args);
				// Copies the returned Java byte[] into a new managed array and frees the Java
				// reference.
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_s);
			}
		}

		/// <java-name>isMacAddress</java-name>
		[global::Android.Runtime.Register ("isMacAddress", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsMacAddress (string @string)
		{
			// A temporary Java string holds the argument and is freed in finally, as in
			// HexStringToByteArray.
			IntPtr native_string = global::Android.Runtime.JNIEnv.NewString (@string);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_string);
				// The Java boolean comes back directly as a C# bool, so only the argument's
				// reference needs freeing.
				return _members.StaticMethods.InvokeBooleanMethod ("isMacAddress.(Ljava/lang/String;)Z", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_string);
			}
		}

		/// <java-name>isNull</java-name>
		[global::Android.Runtime.Register ("isNull", "(Ljava/lang/Object;)Z", "")]
		public static unsafe bool IsNull (global::Java.Lang.Object @object)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null @object is passed as a null Java reference, so the Java method receives
				// null rather than the wrapper failing.
				__args [0] = new JniArgumentValue ((@object == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				return _members.StaticMethods.InvokeBooleanMethod ("isNull.(Ljava/lang/Object;)Z", __args);
			} finally {
				// Keeps the managed peer alive while its handle is in use, so a collection in the
				// middle of the call cannot free its Java reference.
				GC.KeepAlive (@object);
			}
		}

		/// <java-name>nonNull</java-name>
		[global::Android.Runtime.Register ("nonNull", "(Ljava/lang/Object;)Z", "")]
		public static unsafe bool NonNull (global::Java.Lang.Object @object)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((@object == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				// The result is whatever the Java nonNull method returns; nothing is computed on
				// the managed side.
				return _members.StaticMethods.InvokeBooleanMethod ("nonNull.(Ljava/lang/Object;)Z", __args);
			} finally {
				GC.KeepAlive (@object);
			}
		}

		/// <java-name>removeFirstBytes</java-name>
		[global::Android.Runtime.Register ("removeFirstBytes", "(I[B)[B", "")]
		public static unsafe byte[] RemoveFirstBytes (int number, byte[] data)
		{
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// Arguments follow the Java parameter order, the int count first and then the
				// array, to match the signature (I[B)[B.
				__args [0] = new JniArgumentValue (number);
				__args [1] = new JniArgumentValue (native_data);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("removeFirstBytes.(I[B)[B", __args);
				// The result is a fresh managed array; data itself changes only through the
				// copy-back below.
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
						if (data != null) {
							global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
						}
				GC.KeepAlive (data);
			}
		}

		/// <java-name>uint16</java-name>
		[global::Android.Runtime.Register ("uint16", "([B)I", "")]
		public static unsafe int Uint16 (byte[] value)
		{
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewArray (value);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// Signature ([B)I: the Java method takes a byte[] and returns a 32-bit int.
				return _members.StaticMethods.InvokeInt32Method ("uint16.([B)I", __args);
			} finally {
						if (value != null) {
							global::Android.Runtime.JNIEnv.CopyArray (native_value, value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
						}
				GC.KeepAlive (value);
			}
		}

		/// <java-name>uint32</java-name>
		[global::Android.Runtime.Register ("uint32", "([B)J", "")]
		public static unsafe long Uint32 (byte[] value)
		{
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewArray (value);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// Signature ([B)J returns a Java long, which arrives here as a 64-bit C# long.
				return _members.StaticMethods.InvokeInt64Method ("uint32.([B)J", __args);
			} finally {
						if (value != null) {
							global::Android.Runtime.JNIEnv.CopyArray (native_value, value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
						}
				GC.KeepAlive (value);
			}
		}

		/// <java-name>uint8</java-name>
		[global::Android.Runtime.Register ("uint8", "(B)I", "")]
		public static unsafe int Uint8 (sbyte value)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			return _members.StaticMethods.InvokeInt32Method ("uint8.(B)I", __args);
		}

	}
}
