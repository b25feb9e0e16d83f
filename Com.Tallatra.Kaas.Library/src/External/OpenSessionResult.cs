/*
 * Gives managed code access to a Java enum that describes the outcome of opening a session. Each
 * static property reads its constant from the Java class on every access and wraps the returned
 * reference. IsSuccessful asks the Java side each time instead of storing a flag. ValueOf and
 * Values call the enum's static methods and cache their method IDs in static fields shared by all
 * callers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Library.External {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='OpenSessionResult']"
	[global::Android.Runtime.Register ("com/tallatra/kaas/library/external/OpenSessionResult", DoNotGenerateAcw=true)]
	public sealed partial class OpenSessionResult : global::Java.Lang.Enum {


		//		global::com.tallatra.kaas.library.external.OpenSessionResult
		internal static IntPtr class_ref {
			// Class handle held by _members. ValueOf and Values use it to look up and call static
			// methods.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Unlike the invoker wrapper, this reads the class from _members, so nothing has to be
		/// released here.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so instances come only from wrapping references that Java supplies, such as
		/// the constants below or the results of ValueOf and Values.
		/// </summary>
		internal OpenSessionResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Binds the JNI class name to this managed type. Every member lookup in this class goes
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/library/external/OpenSessionResult", typeof (OpenSessionResult));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='OpenSessionResult']/method[@name='isSuccessful' and count(parameter)=0]"
		public unsafe bool IsSuccessful {
			// Backed by the Java isSuccessful method with no arguments, returning a JNI boolean.
			[Register ("isSuccessful", "()Z", "")]
			get {
				// The key joins the method name and its JNI signature. The call is nonvirtual, so
				// it runs this Java class's own implementation.
				const string __id = "isSuccessful.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='OpenSessionResult']/field[@name='ACCESS_DENIED']"
		[Register ("ACCESS_DENIED")]
		public static global::Com.Tallatra.Kaas.Library.External.OpenSessionResult AccessDenied {
			get {
			// The key is the field name plus its JNI type. Reading the static field yields a local
			// reference, which TransferLocalRef hands to the wrapper. This happens anew on every
			// access.
			const string __id = "ACCESS_DENIED.Lcom/tallatra/kaas/library/external/OpenSessionResult;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.OpenSessionResult> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='OpenSessionResult']/field[@name='INVALID_SESSION_RESPONSE_TOKEN']"
		[Register ("INVALID_SESSION_RESPONSE_TOKEN")]
		public static global::Com.Tallatra.Kaas.Library.External.OpenSessionResult InvalidSessionResponseToken {
			get {
			// Reads the INVALID_SESSION_RESPONSE_TOKEN constant fresh on every access.
			const string __id = "INVALID_SESSION_RESPONSE_TOKEN.Lcom/tallatra/kaas/library/external/OpenSessionResult;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.OpenSessionResult> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='OpenSessionResult']/field[@name='INVALID_SIGNATURE']"
		[Register ("INVALID_SIGNATURE")]
		public static global::Com.Tallatra.Kaas.Library.External.OpenSessionResult InvalidSignature {
			get {
			// Reads the INVALID_SIGNATURE constant fresh on every access, with the same ownership
			// transfer.
			const string __id = "INVALID_SIGNATURE.Lcom/tallatra/kaas/library/external/OpenSessionResult;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.OpenSessionResult> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='OpenSessionResult']/field[@name='SUCCESSFUL']"
		[Register ("SUCCESSFUL")]
		public static global::Com.Tallatra.Kaas.Library.External.OpenSessionResult Successful {
			get {
			// Reads the SUCCESSFUL constant, the one to compare a result against when checking for
			// success.
			const string __id = "SUCCESSFUL.Lcom/tallatra/kaas/library/external/OpenSessionResult;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.OpenSessionResult> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='OpenSessionResult']/field[@name='UNKNOWN_ERROR']"
		[Register ("UNKNOWN_ERROR")]
		public static global::Com.Tallatra.Kaas.Library.External.OpenSessionResult UnknownError {
			get {
			// Reads the UNKNOWN_ERROR constant fresh on every access.
			const string __id = "UNKNOWN_ERROR.Lcom/tallatra/kaas/library/external/OpenSessionResult;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.OpenSessionResult> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static cache shared by all calls. Zero means the method ID is still unresolved.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='OpenSessionResult']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/tallatra/kaas/library/external/OpenSessionResult;", "")]
		public static unsafe global::Com.Tallatra.Kaas.Library.External.OpenSessionResult ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/tallatra/kaas/library/external/OpenSessionResult;");
			// Converts the name to a Java string local reference. The finally block deletes it
			// even when the call throws, for example when Java's valueOf rejects a name that
			// matches no constant.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.OpenSessionResult> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Method ID for values, resolved on first use and then kept for every later call.
		/// </summary>
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='OpenSessionResult']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/tallatra/kaas/library/external/OpenSessionResult;", "")]
		public static unsafe global::Com.Tallatra.Kaas.Library.External.OpenSessionResult[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/tallatra/kaas/library/external/OpenSessionResult;");
			// GetArray copies the Java array into a managed array of wrappers. TransferLocalRef
			// releases the array reference after the copy.
			return (global::Com.Tallatra.Kaas.Library.External.OpenSessionResult[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Tallatra.Kaas.Library.External.OpenSessionResult));
		}

	}
}
