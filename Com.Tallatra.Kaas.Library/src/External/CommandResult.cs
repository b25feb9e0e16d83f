/*
 * Wraps the Java enum CommandResult in the same JNI binding pattern as Command: static properties
 * read each constant from the Java class, and instance members call Java getters on the wrapped
 * constant. A result can be inspected through IsSuccessful and Description. It can also be rebuilt
 * from its Java constant name or from a byte code through the two ValueOf overloads. All JNI
 * access goes through the static _members table, and each returned Java reference is passed with
 * TransferLocalRef so the managed side releases it.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Tallatra.Kaas.Library.External {
	/// <summary>
	/// <para>List of reasons indicating fail or success of the command.</para>
	/// </summary>
	/// <java-name>
	/// com/tallatra/kaas/library/external/CommandResult
	/// </java-name>
	[global::Android.Runtime.Register ("com/tallatra/kaas/library/external/CommandResult", DoNotGenerateAcw=true)]
	public sealed partial class CommandResult : global::Java.Lang.Enum {
		/// <summary>
		/// Every property below reads its Java static field again on each access. The lookup key is
		/// the field name, a dot, then the JNI descriptor of CommandResult, and the name must match
		/// the Register attribute exactly.
		/// </summary>
		[global::Android.Runtime.Register ("END_TIME_ERROR")]
		public static global::Com.Tallatra.Kaas.Library.External.CommandResult EndTimeError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.CommandResult> (_members.StaticFields.GetObjectValue ("END_TIME_ERROR.Lcom/tallatra/kaas/library/external/CommandResult;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ERROR_UNKNOWN")]
		public static global::Com.Tallatra.Kaas.Library.External.CommandResult ErrorUnknown {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.CommandResult> (_members.StaticFields.GetObjectValue ("ERROR_UNKNOWN.Lcom/tallatra/kaas/library/external/CommandResult;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("INTERNAL_ERROR")]
		public static global::Com.Tallatra.Kaas.Library.External.CommandResult InternalError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.CommandResult> (_members.StaticFields.GetObjectValue ("INTERNAL_ERROR.Lcom/tallatra/kaas/library/external/CommandResult;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NOT_AUTHORIZED_ERROR")]
		public static global::Com.Tallatra.Kaas.Library.External.CommandResult NotAuthorizedError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.CommandResult> (_members.StaticFields.GetObjectValue ("NOT_AUTHORIZED_ERROR.Lcom/tallatra/kaas/library/external/CommandResult;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NOT_SUPPORTED_ERROR")]
		public static global::Com.Tallatra.Kaas.Library.External.CommandResult NotSupportedError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.CommandResult> (_members.StaticFields.GetObjectValue ("NOT_SUPPORTED_ERROR.Lcom/tallatra/kaas/library/external/CommandResult;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("START_TIME_ERROR")]
		public static global::Com.Tallatra.Kaas.Library.External.CommandResult StartTimeError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.CommandResult> (_members.StaticFields.GetObjectValue ("START_TIME_ERROR.Lcom/tallatra/kaas/library/external/CommandResult;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SUCCESSFUL")]
		public static global::Com.Tallatra.Kaas.Library.External.CommandResult Successful {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.CommandResult> (_members.StaticFields.GetObjectValue ("SUCCESSFUL.Lcom/tallatra/kaas/library/external/CommandResult;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("VK_NOT_VALID_ERROR")]
		public static global::Com.Tallatra.Kaas.Library.External.CommandResult VkNotValidError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.CommandResult> (_members.StaticFields.GetObjectValue ("VK_NOT_VALID_ERROR.Lcom/tallatra/kaas/library/external/CommandResult;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("VK_REVOKED_ERROR")]
		public static global::Com.Tallatra.Kaas.Library.External.CommandResult VkRevokedError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.CommandResult> (_members.StaticFields.GetObjectValue ("VK_REVOKED_ERROR.Lcom/tallatra/kaas/library/external/CommandResult;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the JNI handle of the CommandResult Java class; new hides the base class_ref so
		/// callers get this enum class and not Enum.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the shared member table to the Java.Lang.Object base; ThresholdClass and
		/// ThresholdType below draw from the same table so all three stay consistent.
		/// </summary>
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
		/// Used by GetObject and GetArray to wrap a Java constant that already exists; transfer
		/// decides whether the wrapper owns javaReference.
		/// </summary>
		internal CommandResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Calls Java getDescription. JNIEnv.GetString copies the Java string into a managed string
		/// and releases the local reference, and a null Java string comes back as null even though
		/// the property type is non-nullable string.
		/// </summary>
		public unsafe string Description {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='CommandResult']/method[@name='getDescription' and count(parameter)=0]"
			[Register ("getDescription", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDescription.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Asks the Java constant through isSuccessful, signature ()Z mapped to bool, so the answer
		/// comes from Java on every read and not from a managed table.
		/// </summary>
		public unsafe bool IsSuccessful {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='CommandResult']/method[@name='isSuccessful' and count(parameter)=0]"
			[Register ("isSuccessful", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isSuccessful.()Z", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='CommandResult']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='byte']]"
		[global::Android.Runtime.Register ("valueOf", "(B)Lcom/tallatra/kaas/library/external/CommandResult;", "")]
		public static unsafe global::Com.Tallatra.Kaas.Library.External.CommandResult? ValueOf (sbyte p0)
		{
			// Looks a result up by its byte code instead of its name. The argument is a signed
			// Java byte, so a code above 127 must be passed as a negative sbyte, for example 200
			// as -56.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(B)Lcom/tallatra/kaas/library/external/CommandResult;", __args);
			// When Java returns a null reference, GetObject yields null, which the nullable return
			// type allows for.
			return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.CommandResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='CommandResult']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/tallatra/kaas/library/external/CommandResult;", "")]
		public static unsafe global::Com.Tallatra.Kaas.Library.External.CommandResult? ValueOf (string? p0)
		{
			// Converts the name to a Java string local reference before the try block, so the
			// finally always frees it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Matching is on the exact, case-sensitive Java constant name. "VK_REVOKED_ERROR"
				// maps to VkRevokedError, while "VkRevokedError" makes Java throw
				// IllegalArgumentException.
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/tallatra/kaas/library/external/CommandResult;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.CommandResult> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees only the argument string; the result reference has already been given to
				// GetObject.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='CommandResult']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/tallatra/kaas/library/external/CommandResult;", "")]
		public static unsafe global::Com.Tallatra.Kaas.Library.External.CommandResult[] Values ()
		{
			// Java values() returns a fresh array in declaration order on each call.
			const string __id = "values.()[Lcom/tallatra/kaas/library/external/CommandResult;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray wraps each element into a managed CommandResult[] and takes over the
				// array's local reference.
				return (global::Com.Tallatra.Kaas.Library.External.CommandResult[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Tallatra.Kaas.Library.External.CommandResult));
			} finally {
			}
		}

		/// <summary>
		/// Set by the type initializer before any static member runs, so the constant properties
		/// and ValueOf can use it. The class path must match the Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/tallatra/kaas/library/external/CommandResult", typeof (CommandResult));
	}
}
