/*
 * Represents a sealed Java exception, a subclass of ProtocolNonConformanceException, on the .NET
 * side. Its only public constructor takes no arguments: it creates the Java object and then binds
 * this managed wrapper to it. The internal constructor is used for wrapping a Java object that
 * already exists. Member lookups use this class's own static _members, resolved from its JNI class
 * name, so they do not go through the base class's table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace HU.Galnobex.Rxjava2.Debug.Validator
{
	// Metadata.xml XPath class reference: path="/api/package[@name='hu.galnobex.rxjava2.debug.validator']/class[@name='NullOnSuccessParameterException']"
	[global::Android.Runtime.Register ("hu/galnobex/rxjava2/debug/validator/NullOnSuccessParameterException", DoNotGenerateAcw=true)]
	public sealed partial class NullOnSuccessParameterException : global::HU.Galnobex.Rxjava2.Debug.Validator.ProtocolNonConformanceException {
		/// <summary>
		/// The "new" modifier hides the base member, so this returns the handle of this class's own
		/// Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// JniPeerMembers and both Threshold members read from this class's _members, so all of
		/// them name this exact class rather than the base.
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
		/// Wraps an existing Java instance; internal, so it is not part of the public surface.
		/// </summary>
		internal NullOnSuccessParameterException (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='hu.galnobex.rxjava2.debug.validator']/class[@name='NullOnSuccessParameterException']/constructor[@name='NullOnSuccessParameterException' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NullOnSuccessParameterException () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// When a Java object is already bound the handle is non-zero, and nothing more is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// The parameterless Java constructor creates the object; its local reference goes to
			// SetHandle before FinishCreateInstance runs.
			global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Static per-type table for this exception's JNI class, shared by every instance.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("hu/galnobex/rxjava2/debug/validator/NullOnSuccessParameterException", typeof (NullOnSuccessParameterException));
	}
}
