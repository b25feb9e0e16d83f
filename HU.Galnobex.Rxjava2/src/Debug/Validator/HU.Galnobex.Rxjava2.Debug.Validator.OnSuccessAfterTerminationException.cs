/*
 * Gives .NET access to a sealed Java exception that extends ProtocolNonConformanceException. The
 * public constructor takes no arguments: it creates the Java object, binds its handle, and then
 * finishes construction. The internal constructor is for wrapping a Java object that already
 * exists. This class keeps its own static _members, found by its JNI class name, so nothing is
 * looked up through the base class's table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace HU.Galnobex.Rxjava2.Debug.Validator
{
	// Metadata.xml XPath class reference: path="/api/package[@name='hu.galnobex.rxjava2.debug.validator']/class[@name='OnSuccessAfterTerminationException']"
	[global::Android.Runtime.Register ("hu/galnobex/rxjava2/debug/validator/OnSuccessAfterTerminationException", DoNotGenerateAcw=true)]
	public sealed partial class OnSuccessAfterTerminationException : global::HU.Galnobex.Rxjava2.Debug.Validator.ProtocolNonConformanceException {
		/// <summary>
		/// Declared "new" so that this type's class_ref hides the parent's and returns this
		/// exception's own Java class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Reading from this class's _members makes the runtime see this exact Java class and
		/// managed type, not those of ProtocolNonConformanceException.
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
		/// Used to wrap an existing Java object of this type; internal, so only this assembly can
		/// call it.
		/// </summary>
		internal OnSuccessAfterTerminationException (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='hu.galnobex.rxjava2.debug.validator']/class[@name='OnSuccessAfterTerminationException']/constructor[@name='OnSuccessAfterTerminationException' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe OnSuccessAfterTerminationException () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound, this returns at once and no second object is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			// Runs the parameterless Java constructor; SetHandle takes over the new local
			// reference before FinishCreateInstance completes the construction.
			global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Per-type static table keyed by this exception's JNI class name and shared by all
		/// instances.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("hu/galnobex/rxjava2/debug/validator/OnSuccessAfterTerminationException", typeof (OnSuccessAfterTerminationException));
	}
}
