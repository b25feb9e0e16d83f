/*
 * Exposes the Java enum AuthenticationController.AuthenticationState to C#. Each static property
 * reads one Java enum constant through JNI and wraps it as a managed object. IsSuccessful, ValueOf
 * and Values forward to the Java isSuccessful, valueOf and values methods. Every call goes through
 * the shared _members table, which is keyed by the Java class name and resolves fields and methods
 * on the Java side. Instances only come from wrapping existing Java references, because Java enum
 * constants cannot be created from outside Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Ble.Internal.Authentication
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.authentication']/class[@name='AuthenticationController.AuthenticationState']"
	[global::Android.Runtime.Register ("com/tallatra/kaas/ble/internal/authentication/AuthenticationController$AuthenticationState", DoNotGenerateAcw=true)]
	public sealed partial class AuthenticationControllerAuthenticationState : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.authentication']/class[@name='AuthenticationController.AuthenticationState']/field[@name='AUTHENTICATION_FAILED']"
		[Register ("AUTHENTICATION_FAILED")]
		public static global::Com.Tallatra.Kaas.Ble.Internal.Authentication.AuthenticationControllerAuthenticationState AuthenticationFailed {
			// Each read does a JNI static field lookup. Reading the property twice makes two
			// wrapping calls, but both refer to the same Java constant.
			get {
				// The key is the Java field name, a dot, then the field's JNI type descriptor. A
				// mismatch in either part fails at runtime, not at compile time.
				const string __id = "AUTHENTICATION_FAILED.Lcom/tallatra/kaas/ble/internal/authentication/AuthenticationController$AuthenticationState;";
				// GetObjectValue returns a new local JNI reference to the constant.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands that local reference to the wrapper, which releases it,
				// so the caller must not delete it. The null-forgiving operator only silences the
				// compiler, since a Java enum constant field is non-null once its class is
				// initialized.
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Authentication.AuthenticationControllerAuthenticationState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.authentication']/class[@name='AuthenticationController.AuthenticationState']/field[@name='ERROR_UNKNOWN']"
		[Register ("ERROR_UNKNOWN")]
		public static global::Com.Tallatra.Kaas.Ble.Internal.Authentication.AuthenticationControllerAuthenticationState ErrorUnknown {
			// Same lookup-and-wrap pattern as AuthenticationFailed: find the static field by name
			// and descriptor, then wrap the local reference that comes back.
			get {
				const string __id = "ERROR_UNKNOWN.Lcom/tallatra/kaas/ble/internal/authentication/AuthenticationController$AuthenticationState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Authentication.AuthenticationControllerAuthenticationState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.authentication']/class[@name='AuthenticationController.AuthenticationState']/field[@name='SUCCESSFUL']"
		[Register ("SUCCESSFUL")]
		public static global::Com.Tallatra.Kaas.Ble.Internal.Authentication.AuthenticationControllerAuthenticationState Successful {
			// Same lookup-and-wrap pattern; only the field name differs.
			get {
				const string __id = "SUCCESSFUL.Lcom/tallatra/kaas/ble/internal/authentication/AuthenticationController$AuthenticationState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Authentication.AuthenticationControllerAuthenticationState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.authentication']/class[@name='AuthenticationController.AuthenticationState']/field[@name='SYNCHRONIZATION_FAILED']"
		[Register ("SYNCHRONIZATION_FAILED")]
		public static global::Com.Tallatra.Kaas.Ble.Internal.Authentication.AuthenticationControllerAuthenticationState SynchronizationFailed {
			// Same lookup-and-wrap pattern for the remaining bound constant.
			get {
				const string __id = "SYNCHRONIZATION_FAILED.Lcom/tallatra/kaas/ble/internal/authentication/AuthenticationController$AuthenticationState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Authentication.AuthenticationControllerAuthenticationState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		/// <summary>
		/// Shared JNI member table for this class. It resolves the Java class named in the first
		/// argument and caches field and method lookups. Every property and method here reads
		/// through it, including the static getters, so the name must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/ble/internal/authentication/AuthenticationController$AuthenticationState", typeof (AuthenticationControllerAuthenticationState));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the peer type resolved in _members. The new
		/// modifier hides the inherited member of the same name.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the shared Java.Lang.Object and Enum base code reach this class's member table
		/// instead of a base class's table.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Extensibility for generated types.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// JNI handle of this class's Java class, reported to the base machinery so it knows which
		/// Java class this wrapper level stands for.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Extensibility for generated types.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the C# type registered in _members.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Extensibility for generated types.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether the wrapper takes over that
		/// reference or leaves it with the caller. Because it is internal, it is the only way to
		/// get an instance, which matches enum constants coming only from Java.
		/// </summary>
		internal AuthenticationControllerAuthenticationState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.authentication']/class[@name='AuthenticationController.AuthenticationState']/method[@name='isSuccessful' and count(parameter)=0]"
		public unsafe bool IsSuccessful {
			[Register ("isSuccessful", "()Z", "")]
			get {
				// Calls the Java isSuccessful() method on the Java object behind this wrapper. The
				// descriptor ()Z means no arguments and a boolean result. Which constants report
				// true is decided entirely on the Java side.
				const string __id = "isSuccessful.()Z";
				// The argument pointer is null because the method takes no parameters. The call
				// dispatches virtually, so a constant with its own Java body for isSuccessful uses
				// that body.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.authentication']/class[@name='AuthenticationController.AuthenticationState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/tallatra/kaas/ble/internal/authentication/AuthenticationController$AuthenticationState;", "")]
		public static unsafe global::Com.Tallatra.Kaas.Ble.Internal.Authentication.AuthenticationControllerAuthenticationState? ValueOf (string? name)
		{
			// Calls the static Java valueOf(String). As for any Java enum, it returns the constant
			// whose declared name matches exactly; for example, "SUCCESSFUL" gives the same Java
			// constant as Successful. An unknown or differently cased name makes Java throw
			// IllegalArgumentException, and a null name throws NullPointerException; both reach
			// the caller as managed exceptions.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/tallatra/kaas/ble/internal/authentication/AuthenticationController$AuthenticationState;";
			// Copies the managed string into a new Java string held as a local JNI reference,
			// which this method owns and must delete.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// One argument slot on the stack, holding the string reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Static call, so no instance is passed. The returned local reference is handed to
				// the wrapper in the next step.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Takes over the returned local reference and wraps it as this type.
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Authentication.AuthenticationControllerAuthenticationState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the Java string in finally, so the local reference is released whether
				// valueOf returns or throws. JNI local reference tables are limited, so repeated
				// calls without this would exhaust them.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.authentication']/class[@name='AuthenticationController.AuthenticationState']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/tallatra/kaas/ble/internal/authentication/AuthenticationController$AuthenticationState;", "")]
		public static unsafe global::Com.Tallatra.Kaas.Ble.Internal.Authentication.AuthenticationControllerAuthenticationState[] Values ()
		{
			// Calls the static Java values(), which for a Java enum returns a new array holding
			// every constant in declaration order.
			const string __id = "values.()[Lcom/tallatra/kaas/ble/internal/authentication/AuthenticationController$AuthenticationState;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray converts the Java array into a managed array whose elements are wrapped as
			// this type, and takes over the array's local reference. The cast depends on the
			// element type passed as the last argument.
			return (global::Com.Tallatra.Kaas.Ble.Internal.Authentication.AuthenticationControllerAuthenticationState[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Tallatra.Kaas.Ble.Internal.Authentication.AuthenticationControllerAuthenticationState))!;
		}

	}
}
