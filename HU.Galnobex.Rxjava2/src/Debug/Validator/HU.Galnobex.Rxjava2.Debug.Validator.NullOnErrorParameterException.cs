/*
 * Wraps a Java exception that derives from ProtocolNonConformanceException, so it can be thrown
 * and caught on both sides of JNI. From .NET it can only be constructed with no arguments: the
 * public constructor creates a new Java object and binds it. The internal constructor wraps an
 * existing one. Every lookup goes through this type's own static _members, keyed by its JNI class
 * name, rather than through the base class's table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace HU.Galnobex.Rxjava2.Debug.Validator
{
	// Metadata.xml XPath class reference: path="/api/package[@name='hu.galnobex.rxjava2.debug.validator']/class[@name='NullOnErrorParameterException']"
	[global::Android.Runtime.Register ("hu/galnobex/rxjava2/debug/validator/NullOnErrorParameterException", DoNotGenerateAcw=true)]
	public sealed partial class NullOnErrorParameterException : global::HU.Galnobex.Rxjava2.Debug.Validator.ProtocolNonConformanceException {
		/// <summary>
		/// "new" hides the base class_ref, so this member returns the handle of this exception's
		/// own Java class rather than the abstract parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// These overrides take their values from this class's _members, so the runtime sees this
		/// exact Java class and managed type rather than the base class.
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
		/// Internal, so only code in this assembly can wrap an existing Java object of this type.
		/// </summary>
		internal NullOnErrorParameterException (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='hu.galnobex.rxjava2.debug.validator']/class[@name='NullOnErrorParameterException']/constructor[@name='NullOnErrorParameterException' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NullOnErrorParameterException () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Stops here if a Java object is already bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Runs the Java no-argument constructor; the base constructor was called with
			// IntPtr.Zero, so this wrapper has no handle until SetHandle takes over the new local
			// reference.
			global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Static and shared by all instances; it is initialized before any member of this type
		/// first uses it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("hu/galnobex/rxjava2/debug/validator/NullOnErrorParameterException", typeof (NullOnErrorParameterException));
	}
}
