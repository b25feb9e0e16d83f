/*
 * Binds the Java enum ConnectionResult with the same JNI pattern as Command and CommandResult.
 * Each static property reads a Java field, IsSuccessful asks the wrapped Java constant, and
 * ValueOf and Values call the enum's static methods through the shared _members table. Only a
 * name-based ValueOf is exposed here, with no byte-code lookup.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Tallatra.Kaas.Library.External {
	/// <summary>
	/// <para>List of reasons indicating fail or success of the connect operation.</para>
	/// </summary>
	/// <java-name>
	/// com/tallatra/kaas/library/external/ConnectionResult
	/// </java-name>
	[global::Android.Runtime.Register ("com/tallatra/kaas/library/external/ConnectionResult", DoNotGenerateAcw=true)]
	public sealed partial class ConnectionResult : global::Java.Lang.Enum {
		/// <summary>
		/// Each read of Failed or Successful performs a fresh JNI static field lookup keyed by the
		/// field name, a dot and the ConnectionResult descriptor.
		/// </summary>
		[global::Android.Runtime.Register ("FAILED")]
		public static global::Com.Tallatra.Kaas.Library.External.ConnectionResult Failed {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.ConnectionResult> (_members.StaticFields.GetObjectValue ("FAILED.Lcom/tallatra/kaas/library/external/ConnectionResult;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SUCCESSFUL")]
		public static global::Com.Tallatra.Kaas.Library.External.ConnectionResult Successful {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.ConnectionResult> (_members.StaticFields.GetObjectValue ("SUCCESSFUL.Lcom/tallatra/kaas/library/external/ConnectionResult;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the JNI handle of the ConnectionResult class; new hides the inherited class_ref
		/// from Enum.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// Wraps an existing Java constant for GetObject and GetArray; transfer says whether the
		/// wrapper takes ownership of the reference.
		/// </summary>
		internal ConnectionResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Calls Java isSuccessful on the wrapped constant each time it is read, mapping the JNI
		/// boolean to bool.
		/// </summary>
		public unsafe bool IsSuccessful {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='ConnectionResult']/method[@name='isSuccessful' and count(parameter)=0]"
			[Register ("isSuccessful", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isSuccessful.()Z", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='ConnectionResult']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/tallatra/kaas/library/external/ConnectionResult;", "")]
		public static unsafe global::Com.Tallatra.Kaas.Library.External.ConnectionResult? ValueOf (string? p0)
		{
			// Creates the Java string before the try block, so the finally releases it whether
			// valueOf returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java valueOf matches the constant name exactly: "SUCCESSFUL" yields Successful,
				// while "Successful" makes Java throw IllegalArgumentException.
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/tallatra/kaas/library/external/ConnectionResult;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.ConnectionResult> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the argument string is deleted here; GetObject already owns the result
				// reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='ConnectionResult']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/tallatra/kaas/library/external/ConnectionResult;", "")]
		public static unsafe global::Com.Tallatra.Kaas.Library.External.ConnectionResult[] Values ()
		{
			// Each call returns a new array from Java in declaration order.
			const string __id = "values.()[Lcom/tallatra/kaas/library/external/ConnectionResult;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray wraps every element into a managed ConnectionResult[] and takes over
				// the array's local reference.
				return (global::Com.Tallatra.Kaas.Library.External.ConnectionResult[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Tallatra.Kaas.Library.External.ConnectionResult));
			} finally {
			}
		}

		/// <summary>
		/// Set by the type initializer before any static member runs. The class path must match the
		/// Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/tallatra/kaas/library/external/ConnectionResult", typeof (ConnectionResult));
	}
}
