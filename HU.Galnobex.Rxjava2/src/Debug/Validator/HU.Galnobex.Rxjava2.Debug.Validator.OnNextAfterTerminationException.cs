/*
 * Makes a sealed Java exception that derives from ProtocolNonConformanceException usable from
 * .NET. It can be constructed only without arguments: the public constructor creates the Java
 * object and binds its handle. The internal constructor wraps a Java instance that is passed in
 * from elsewhere. Every member resolves through this class's own static _members, found by its JNI
 * class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace HU.Galnobex.Rxjava2.Debug.Validator
{
	// Metadata.xml XPath class reference: path="/api/package[@name='hu.galnobex.rxjava2.debug.validator']/class[@name='OnNextAfterTerminationException']"
	[global::Android.Runtime.Register ("hu/galnobex/rxjava2/debug/validator/OnNextAfterTerminationException", DoNotGenerateAcw=true)]
	public sealed partial class OnNextAfterTerminationException : global::HU.Galnobex.Rxjava2.Debug.Validator.ProtocolNonConformanceException {
		/// <summary>
		/// "new" hides the parent's class_ref, so the handle returned is the one for this class's
		/// own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Because these overrides use this class's _members, the reported Java class and managed
		/// type stay at this sealed type instead of the parent.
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
		/// Wraps a Java object that already exists; transfer decides whether the wrapper takes over
		/// the reference. It is internal to this assembly.
		/// </summary>
		internal OnNextAfterTerminationException (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='hu.galnobex.rxjava2.debug.validator']/class[@name='OnNextAfterTerminationException']/constructor[@name='OnNextAfterTerminationException' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe OnNextAfterTerminationException () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Construction is skipped when a Java object is already bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Calls the Java "()V" constructor, so the exception gets no message and no cause; the
			// handle is bound before FinishCreateInstance runs.
			global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Shared static table, keyed to this exception's JNI class name.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("hu/galnobex/rxjava2/debug/validator/OnNextAfterTerminationException", typeof (OnNextAfterTerminationException));
	}
}
