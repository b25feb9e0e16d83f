/*
 * Exposes to .NET a sealed Java exception that extends ProtocolNonConformanceException. .NET code
 * can build it only through the parameterless constructor, which creates the Java object and binds
 * its handle. The internal (IntPtr, JniHandleOwnership) constructor wraps an instance that Java
 * has already created. Each member reads from this class's own static _members, found by its JNI
 * class name, so the class resolves on its own terms and not through the parent's table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace HU.Galnobex.Rxjava2.Debug.Validator
{
	// Metadata.xml XPath class reference: path="/api/package[@name='hu.galnobex.rxjava2.debug.validator']/class[@name='NullOnSubscribeParameterException']"
	[global::Android.Runtime.Register ("hu/galnobex/rxjava2/debug/validator/NullOnSubscribeParameterException", DoNotGenerateAcw=true)]
	public sealed partial class NullOnSubscribeParameterException : global::HU.Galnobex.Rxjava2.Debug.Validator.ProtocolNonConformanceException {
		/// <summary>
		/// "new" replaces the parent's class_ref, so this returns the Java class handle for this
		/// exception type itself.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Taking values from this class's _members keeps the reported Java class and managed type
		/// at this sealed class, not the parent.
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
		/// For wrapping an existing Java object; internal, so only this assembly calls it.
		/// </summary>
		internal NullOnSubscribeParameterException (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='hu.galnobex.rxjava2.debug.validator']/class[@name='NullOnSubscribeParameterException']/constructor[@name='NullOnSubscribeParameterException' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NullOnSubscribeParameterException () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached, so construction ends
			// here.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object with no message or cause; FinishCreateInstance follows
			// SetHandle so that the bound wrapper is complete.
			global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Keyed by this exception's own JNI class name and shared by all instances.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("hu/galnobex/rxjava2/debug/validator/NullOnSubscribeParameterException", typeof (NullOnSubscribeParameterException));
	}
}
