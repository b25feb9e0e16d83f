/*
 * Exposes a Java enum with the three constants COMPAT, DEFAULT and QUICK_SETUP to managed code.
 * Each constant property reads the matching static Java field through JNI on every access and
 * wraps the returned reference. ValueOf and Values call the enum's own static Java methods. Every
 * Java lookup goes through the shared _members table, which is keyed by the Java class name. The
 * runtime wraps existing Java instances through the handle-taking constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calvetor.Rxandroidble2
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calvetor.rxandroidble2']/class[@name='NotificationSetupMode']"
	[global::Android.Runtime.Register ("com/calvetor/rxandroidble2/NotificationSetupMode", DoNotGenerateAcw=true)]
	public sealed class NotificationSetupMode : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calvetor.rxandroidble2']/class[@name='NotificationSetupMode']/field[@name='COMPAT']"
		[Register ("COMPAT")]
		public static global::Com.Calvetor.Rxandroidble2.NotificationSetupMode Compat {
			get {
				// The key is the Java field name, a dot, then the field's type descriptor; if
				// either part differs from the Java class, the lookup fails at run time.
				global::Java.Interop.JniObjectReference __result = _members.StaticFields.GetObjectValue ("COMPAT.Lcom/calvetor/rxandroidble2/NotificationSetupMode;");
				// TransferLocalRef hands the local reference to the wrapper, which releases it, so
				// the caller must not delete it again.
				return global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.NotificationSetupMode> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calvetor.rxandroidble2']/class[@name='NotificationSetupMode']/field[@name='DEFAULT']"
		[Register ("DEFAULT")]
		public static global::Com.Calvetor.Rxandroidble2.NotificationSetupMode Default {
			get {
				global::Java.Interop.JniObjectReference __result = _members.StaticFields.GetObjectValue ("DEFAULT.Lcom/calvetor/rxandroidble2/NotificationSetupMode;");
				return global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.NotificationSetupMode> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calvetor.rxandroidble2']/class[@name='NotificationSetupMode']/field[@name='QUICK_SETUP']"
		[Register ("QUICK_SETUP")]
		public static global::Com.Calvetor.Rxandroidble2.NotificationSetupMode QuickSetup {
			get {
				global::Java.Interop.JniObjectReference __result = _members.StaticFields.GetObjectValue ("QUICK_SETUP.Lcom/calvetor/rxandroidble2/NotificationSetupMode;");
				return global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.NotificationSetupMode> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Binds this enum to its Java class by JNI name; every field, method and class-handle
		/// lookup in this type goes through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calvetor/rxandroidble2/NotificationSetupMode", typeof (NotificationSetupMode));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this type's table makes the base helpers resolve members against this enum
			// rather than java.lang.Enum.
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java enum object; transfer says whether the
		/// wrapper takes over the reference.
		/// </summary>
		internal NotificationSetupMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/calvetor/rxandroidble2/NotificationSetupMode;", "")]
		public static unsafe global::Com.Calvetor.Rxandroidble2.NotificationSetupMode ValueOf (string name)
		{
			// The Java string made here is a local reference owned by this method, and the finally
			// block frees it even when valueOf throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's valueOf needs the exact constant name, so "QUICK_SETUP" resolves but
				// "QuickSetup" throws IllegalArgumentException on the Java side.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/calvetor/rxandroidble2/NotificationSetupMode;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calvetor.Rxandroidble2.NotificationSetupMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("values", "()[Lcom/calvetor/rxandroidble2/NotificationSetupMode;", "")]
		public static unsafe global::Com.Calvetor.Rxandroidble2.NotificationSetupMode[] Values ()
		{
			// Calls the no-argument static values() and turns the returned Java array into a
			// managed array of wrappers, releasing the array's local reference.
			return (global::Com.Calvetor.Rxandroidble2.NotificationSetupMode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/calvetor/rxandroidble2/NotificationSetupMode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Calvetor.Rxandroidble2.NotificationSetupMode));
		}
	}
}
