/*
 * Binds a sealed Java exception derived from ProtocolNonConformanceException, and, unlike the
 * other subclasses of that class, it offers two public constructors. The parameterless constructor
 * creates the Java object with no cause. The other passes a Java Throwable as the cause, and a
 * null cause is sent to Java as null. Both constructors create the Java object first, then bind
 * its handle and finish construction, while the internal constructor wraps an existing Java
 * object. Member lookups go through this class's own static _members, keyed by its JNI class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace HU.Galnobex.Rxjava2.Debug.Validator
{
	// Metadata.xml XPath class reference: path="/api/package[@name='hu.galnobex.rxjava2.debug.validator']/class[@name='OnSubscribeNotCalledException']"
	[global::Android.Runtime.Register ("hu/galnobex/rxjava2/debug/validator/OnSubscribeNotCalledException", DoNotGenerateAcw=true)]
	public sealed partial class OnSubscribeNotCalledException : global::HU.Galnobex.Rxjava2.Debug.Validator.ProtocolNonConformanceException {
		/// <summary>
		/// "new" hides the base class_ref, so the handle returned belongs to this class's own Java
		/// class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Values come from this class's _members, so the Java class and managed type reported are
		/// this sealed class's own.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance; internal, so only callers in this assembly can use it.
		/// </summary>
		internal OnSubscribeNotCalledException (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='hu.galnobex.rxjava2.debug.validator']/class[@name='OnSubscribeNotCalledException']/constructor[@name='OnSubscribeNotCalledException' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe OnSubscribeNotCalledException () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this wrapper is already bound to a Java object, so nothing
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the exception through the parameterless Java constructor; no cause is
			// attached.
			global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='hu.galnobex.rxjava2.debug.validator']/class[@name='OnSubscribeNotCalledException']/constructor[@name='OnSubscribeNotCalledException' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Throwable;)V", "")]
		public unsafe OnSubscribeNotCalledException (global::Java.Lang.Throwable? cause) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The same guard as in the parameterless constructor: an object that is already bound
			// is not replaced.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Holds a single JNI argument on the stack, the cause handle, valid only for the
				// duration of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null cause becomes IntPtr.Zero, which is a Java null, so passing null gives
				// the same result as calling the parameterless constructor.
				__args [0] = new JniArgumentValue ((cause == null) ? IntPtr.Zero : cause.Handle);
				// "(Ljava/lang/Throwable;)V" selects the Java constructor that takes one
				// Throwable, so it must match the single argument above.
				global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Throwable;)V", this.GetType (), __args);
				SetHandle (reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Throwable;)V", this, __args);
			} finally {
				// Keeps the managed cause wrapper alive until the JNI calls return, so its handle
				// stays valid while Java reads it, even if construction throws.
				global::System.GC.KeepAlive (cause);
			}
		}

		/// <summary>
		/// Static table for this class's JNI name, used by both constructors and all overrides.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("hu/galnobex/rxjava2/debug/validator/OnSubscribeNotCalledException", typeof (OnSubscribeNotCalledException));
	}
}
