/*
 * Lets managed code call a Java class through JNI. The static _members table is built once from
 * the Java class name, and every property and the single static method go through it.
 * EcuCommandPrivate copies a managed byte array into a new Java array and calls the Java static
 * void method with it, a byte and a long. It then copies the Java array back into the managed one
 * and deletes the local reference.
 */
namespace Com.A.C
{
	/// <java-name>
	/// com/a/c/setSharedDeviceId
	/// </java-name>
	[global::Android.Runtime.Register ("com/a/c/setSharedDeviceId", DoNotGenerateAcw=true)]
	public class SetSharedDeviceId : global::Java.Lang.Object {
/// <summary>
/// Gives the same JNI class handle as ThresholdClass, taken from _members.
/// </summary>
internal
		static new System.IntPtr class_ref {
			get {
return _members.JniPeerType.PeerReference.Handle;			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle, and transfer decides who owns that reference.
		/// </summary>
		protected SetSharedDeviceId (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.a.c']/class[@name='setSharedDeviceId']/method[@name='EcuCommandPrivate' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='byte'] and parameter[3][@type='long']]"
		[global::Android.Runtime.Register ("EcuCommandPrivate", "([BBJ)V", "")]
		public unsafe static void EcuCommandPrivate (byte[] p0, sbyte p1, long p2)
		{
			global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				// The three slots follow the JNI signature ([BBJ)V: byte array, byte and long,
				// with sbyte carrying Java's signed byte.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				// The "name.signature" key picks this exact static overload.
				_members.StaticMethods.InvokeVoidMethod ("EcuCommandPrivate.([BBJ)V", __args);
			} finally {
				// Copying back lets the caller see any writes Java made to the array, and the
				// local reference is freed after that.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 reachable until the native call and the copy-back are done.
				global::System.GC.KeepAlive (p0);
			}
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/a/c/setSharedDeviceId", typeof (global::Com.A.C.SetSharedDeviceId));
	}
}
