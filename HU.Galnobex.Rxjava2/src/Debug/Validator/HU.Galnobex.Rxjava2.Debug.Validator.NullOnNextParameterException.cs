/*
 * Binds a sealed Java exception class that extends ProtocolNonConformanceException, so the two
 * runtimes can exchange it. The only public constructor takes no arguments: it creates the Java
 * object, then binds its handle to this wrapper. The internal constructor is used when the Java
 * object already exists. Calls are resolved through this type's own static _members, looked up by
 * its JNI class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace HU.Galnobex.Rxjava2.Debug.Validator
{
	// Metadata.xml XPath class reference: path="/api/package[@name='hu.galnobex.rxjava2.debug.validator']/class[@name='NullOnNextParameterException']"
	[global::Android.Runtime.Register ("hu/galnobex/rxjava2/debug/validator/NullOnNextParameterException", DoNotGenerateAcw=true)]
	public sealed partial class NullOnNextParameterException : global::HU.Galnobex.Rxjava2.Debug.Validator.ProtocolNonConformanceException {
		/// <summary>
		/// Hides the inherited class_ref with "new", so callers using this type get the handle of
		/// its own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Returning this class's _members keeps JniPeerMembers, ThresholdClass and ThresholdType
		/// pointing at this exact Java class instead of the parent.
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
		/// Wraps a Java object that already exists; being internal, it is not reachable from
		/// outside the assembly.
		/// </summary>
		internal NullOnNextParameterException (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='hu.galnobex.rxjava2.debug.validator']/class[@name='NullOnNextParameterException']/constructor[@name='NullOnNextParameterException' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NullOnNextParameterException () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, a Java object is bound, and a second one is not created.
			if (Handle != IntPtr.Zero)
				return;

			// The "()V" signature selects the parameterless Java constructor; SetHandle must take
			// over its local reference before FinishCreateInstance is called.
			global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// One static table per type, keyed to this exception's JNI class name.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("hu/galnobex/rxjava2/debug/validator/NullOnNextParameterException", typeof (NullOnNextParameterException));
	}
}
