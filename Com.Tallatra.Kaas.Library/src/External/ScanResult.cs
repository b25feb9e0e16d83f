/*
 * Exposes a Java enum with two scan outcomes, VISIBLE and NOT_VISIBLE, to managed code. IsVisible
 * asks the Java side on each access. The constants are read from the Java class's static fields
 * every time, and ValueOf and Values call the enum's static methods through method IDs cached
 * after the first lookup.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Library.External {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='ScanResult']"
	[global::Android.Runtime.Register ("com/tallatra/kaas/library/external/ScanResult", DoNotGenerateAcw=true)]
	public sealed partial class ScanResult : global::Java.Lang.Enum {


		//		global::com.tallatra.kaas.library.external.ScanResult
		internal static IntPtr class_ref {
			// Class handle from _members, used for the static method lookups and calls in ValueOf
			// and Values.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so instances only wrap references handed back from Java.
		/// </summary>
		internal ScanResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='ScanResult']/method[@name='isVisible' and count(parameter)=0]"
		public unsafe bool IsVisible {
			// Backed by the Java isVisible method, returning a JNI boolean.
			[Register ("isVisible", "()Z", "")]
			get {
				const string __id = "isVisible.()Z";
				// Nonvirtual call, so this Java class's own isVisible runs and its result is not
				// stored managed-side.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='ScanResult']/field[@name='NOT_VISIBLE']"
		[Register ("NOT_VISIBLE")]
		public static global::Com.Tallatra.Kaas.Library.External.ScanResult NotVisible {
			get {
			// Reads NOT_VISIBLE on every access. The returned wrapper takes ownership of the local
			// reference.
			const string __id = "NOT_VISIBLE.Lcom/tallatra/kaas/library/external/ScanResult;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.ScanResult> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='ScanResult']/field[@name='VISIBLE']"
		[Register ("VISIBLE")]
		public static global::Com.Tallatra.Kaas.Library.External.ScanResult Visible {
			get {
			// Reads VISIBLE the same way. Compare scan results against this constant or use
			// IsVisible.
			const string __id = "VISIBLE.Lcom/tallatra/kaas/library/external/ScanResult;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.ScanResult> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static method ID cache. Zero means not yet resolved.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='ScanResult']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/tallatra/kaas/library/external/ScanResult;", "")]
		public static unsafe global::Com.Tallatra.Kaas.Library.External.ScanResult ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/tallatra/kaas/library/external/ScanResult;");
			// The finally block releases this local string reference even when the Java call
			// throws for an unknown name.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.ScanResult> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached ID for values, resolved once on first use.
		/// </summary>
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='ScanResult']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/tallatra/kaas/library/external/ScanResult;", "")]
		public static unsafe global::Com.Tallatra.Kaas.Library.External.ScanResult[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/tallatra/kaas/library/external/ScanResult;");
			// The Java array is copied into managed wrappers, and its local reference is released
			// by the transfer.
			return (global::Com.Tallatra.Kaas.Library.External.ScanResult[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Tallatra.Kaas.Library.External.ScanResult));
		}

		/// <summary>
		/// Binds the JNI class name to this type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/library/external/ScanResult", typeof (ScanResult));
	}
}
