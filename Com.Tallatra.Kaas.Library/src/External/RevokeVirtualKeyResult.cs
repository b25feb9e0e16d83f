/*
 * Exposes a Java enum with two outcomes of revoking a virtual key, OK and REVOCATION_FAILED, to
 * managed code. Each property fetches its constant from the Java class on every access. ValueOf
 * and Values call the enum's static methods, and their method IDs are cached in static fields
 * after the first lookup.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Library.External {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='RevokeVirtualKeyResult']"
	[global::Android.Runtime.Register ("com/tallatra/kaas/library/external/RevokeVirtualKeyResult", DoNotGenerateAcw=true)]
	public sealed partial class RevokeVirtualKeyResult : global::Java.Lang.Enum {


		//		global::com.tallatra.kaas.library.external.RevokeVirtualKeyResult
		internal static IntPtr class_ref {
			// Class handle from _members, used by ValueOf and Values for their static calls.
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
		/// Internal, so instances only ever wrap references returned by Java.
		/// </summary>
		internal RevokeVirtualKeyResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Binds the JNI class name to this type for field and method lookups.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/library/external/RevokeVirtualKeyResult", typeof (RevokeVirtualKeyResult));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='RevokeVirtualKeyResult']/field[@name='OK']"
		[Register ("OK")]
		public static global::Com.Tallatra.Kaas.Library.External.RevokeVirtualKeyResult Ok {
			get {
			// The key pairs the field name with its JNI type. The local reference that is read is
			// owned by the returned wrapper.
			const string __id = "OK.Lcom/tallatra/kaas/library/external/RevokeVirtualKeyResult;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.RevokeVirtualKeyResult> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='RevokeVirtualKeyResult']/field[@name='REVOCATION_FAILED']"
		[Register ("REVOCATION_FAILED")]
		public static global::Com.Tallatra.Kaas.Library.External.RevokeVirtualKeyResult RevocationFailed {
			get {
			// Reads REVOCATION_FAILED fresh on every access, with the same ownership transfer as
			// Ok.
			const string __id = "REVOCATION_FAILED.Lcom/tallatra/kaas/library/external/RevokeVirtualKeyResult;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.RevokeVirtualKeyResult> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Zero until the first ValueOf call resolves it, and shared by all callers after that.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='RevokeVirtualKeyResult']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/tallatra/kaas/library/external/RevokeVirtualKeyResult;", "")]
		public static unsafe global::Com.Tallatra.Kaas.Library.External.RevokeVirtualKeyResult ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/tallatra/kaas/library/external/RevokeVirtualKeyResult;");
			// The temporary Java string is deleted in finally, so it is freed even when Java
			// rejects a name that matches no constant.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.RevokeVirtualKeyResult> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached ID for values, resolved on first use.
		/// </summary>
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='RevokeVirtualKeyResult']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/tallatra/kaas/library/external/RevokeVirtualKeyResult;", "")]
		public static unsafe global::Com.Tallatra.Kaas.Library.External.RevokeVirtualKeyResult[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/tallatra/kaas/library/external/RevokeVirtualKeyResult;");
			// Copies the Java array of constants into a managed array and releases the array's
			// local reference.
			return (global::Com.Tallatra.Kaas.Library.External.RevokeVirtualKeyResult[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Tallatra.Kaas.Library.External.RevokeVirtualKeyResult));
		}
	}
}
