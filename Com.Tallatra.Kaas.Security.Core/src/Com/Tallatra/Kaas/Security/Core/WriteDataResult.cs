/*
 * Wraps a Java class of the same path so .NET code can read a write-result object and create one
 * through its static Java factory. The two constants mirror Java's OK and UNKNOWN_ERROR codes.
 * Each property reads its value by calling the matching Java method through the shared _members
 * lookup table. The static handler methods work the other way: Java calls them when the method
 * runs on a managed subclass, so overrides of the virtual properties take effect.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Security.Core {
	[global::Android.Runtime.Register ("com/tallatra/kaas/security/core/WriteDataResult", DoNotGenerateAcw=true)]
	public class WriteDataResult : global::Java.Lang.Object {
		/// <summary>Field corresponding to the static field named <c>OK</c>.</summary>
		[Register ("OK")]
		public const int Ok = 0;
		/// <summary>Field corresponding to the static field named <c>UNKNOWN_ERROR</c>.</summary>
		[Register ("UNKNOWN_ERROR")]
		public const int UnknownError = -1;
		/// <summary>
		/// Yields the JNI handle of the Java class that _members resolved from the class path
		/// below.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Ties the Java class path to this managed type; every method lookup and invocation in the
		/// class goes through it, so the path must match the Java class exactly.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:UnconditionalSuppressMessage", Justification="XA + ACW, IsGenericType = false")]
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/security/core/WriteDataResult", typeof (WriteDataResult));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:UncondiitonalSuppressMessage", Justification="Can't predict, not worth annotating all IJavaPeerable")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Both threshold members come from _members and tell the base object which Java class and
		/// managed type mark this binding's boundary.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:UnconditionalSuppressMessage", Justification="XA + ACW, IsGenericType = false")]
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:UncondiitonalSuppressMessage", Justification="Can't predict, not worth annotating all IJavaPeerable")]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes over
		/// ownership of the handle.
		/// </summary>
		protected WriteDataResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate? cb_isSuccessful;
		/// <summary>
		/// Builds the marshalling delegate on first use and caches it in the static field for later
		/// registrations.
		/// </summary>
		static Delegate GetIsSuccessfulHandler ()
		{
			if (cb_isSuccessful == null)
				cb_isSuccessful = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSuccessful);
			return cb_isSuccessful;
		}

		/// <summary>
		/// Java calls this when isSuccessful runs on a managed subclass; it finds the wrapper for
		/// native__this without taking ownership, then reads the virtual property so an override
		/// answers.
		/// </summary>
		static bool n_IsSuccessful (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.WriteDataResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsSuccessful;
		}

		public virtual unsafe bool IsSuccessful {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification="Calling Java interface default methods requires IJavaPeerable.JniPeerType.")]
			[Register ("isSuccessful", "()Z", "GetIsSuccessfulHandler")]
			get {
				const string __id = "isSuccessful.()Z";
				// The id is the method name plus JNI signature, here no arguments and a boolean
				// return, which is why the argument pointer is null.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate? cb_getResult;
		static Delegate GetGetResultHandler ()
		{
			if (cb_getResult == null)
				cb_getResult = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetResult);
			return cb_getResult;
		}

		/// <summary>
		/// Same path as n_IsSuccessful, but it reads the int Result property.
		/// </summary>
		static int n_GetResult (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.WriteDataResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Result;
		}

		public virtual unsafe int Result {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification="Calling Java interface default methods requires IJavaPeerable.JniPeerType.")]
			[Register ("getResult", "()I", "GetGetResultHandler")]
			get {
				const string __id = "getResult.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.core']/class[@name='WriteDataResult']/method[@name='build' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:UnconditionalSuppressMessage", Justification = "XA + ACW, IsGenericType = false")]
		[Register ("build", "(I)Lcom/tallatra/kaas/security/core/WriteDataResult;", "")]
		public static unsafe global::Com.Tallatra.Kaas.Security.Core.WriteDataResult? Build (int p0)
		{
			// The signature takes one int and returns a WriteDataResult object.
			const string __id = "build.(I)Lcom/tallatra/kaas/security/core/WriteDataResult;";
			try {
				// One stack slot suffices because the Java method takes exactly one argument, p0.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// becomes responsible for releasing it.
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Security.Core.WriteDataResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}

internal delegate int _JniMarshal_PP_I (IntPtr jnienv, IntPtr klass);
internal delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);
internal delegate bool _JniMarshal_PP_Z (IntPtr jnienv, IntPtr klass);
