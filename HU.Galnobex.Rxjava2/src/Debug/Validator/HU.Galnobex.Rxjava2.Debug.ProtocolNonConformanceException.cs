/*
 * Wraps an abstract Java exception class, derived from IllegalStateException, so that .NET code
 * can construct, throw and catch it across JNI. Four public constructors map to the Java
 * constructors that take nothing, a message, a message and a cause, or a cause alone. Each one
 * builds a small JNI argument array, creates the Java object, binds its handle and then releases
 * any temporary references. Because the class is abstract, ProtocolNonConformanceExceptionInvoker,
 * registered to the same Java class name, is the concrete type used when an existing Java instance
 * has to be wrapped. Several sealed exception types, such as NullOnNextParameterException, derive
 * from this class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace HU.Galnobex.Rxjava2.Debug.Validator
{
	// Metadata.xml XPath class reference: path="/api/package[@name='hu.galnobex.rxjava2.debug.validator']/class[@name='ProtocolNonConformanceException']"
	[global::Android.Runtime.Register ("hu/galnobex/rxjava2/debug/validator/ProtocolNonConformanceException", DoNotGenerateAcw=true)]
	public abstract partial class ProtocolNonConformanceException : global::Java.Lang.IllegalStateException {
		/// <summary>
		/// Returns the JNI handle of the Java class resolved by _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These overrides report the Java class and the managed type this binding maps to, and all
		/// three take their values from _members.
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
		/// Protected, because only subclasses and the invoker wrap an existing Java object;
		/// transfer decides who owns javaReference.
		/// </summary>
		protected ProtocolNonConformanceException (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='hu.galnobex.rxjava2.debug.validator']/class[@name='ProtocolNonConformanceException']/constructor[@name='ProtocolNonConformanceException' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ProtocolNonConformanceException () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already non-zero when a Java object has been bound, and in that case
			// no new Java exception is created.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java exception with no message and no cause, then binds the returned
			// local reference to this wrapper.
			global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='hu.galnobex.rxjava2.debug.validator']/class[@name='ProtocolNonConformanceException']/constructor[@name='ProtocolNonConformanceException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe ProtocolNonConformanceException (string? s) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed message into a Java string held by a local reference, which the
			// finally block below deletes.
			IntPtr native_s = global::Android.Runtime.JNIEnv.NewString (s);
			try {
				// Space for one JNI argument on the stack; it holds only the string handle and is
				// valid only during this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_s);
				// The "(Ljava/lang/String;)V" signature picks the Java constructor that takes a
				// single String, so it must match the argument array.
				global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs whether or not creation threw, so the temporary local reference to the
				// string is always released and repeated constructions do not fill the JNI local
				// reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_s);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='hu.galnobex.rxjava2.debug.validator']/class[@name='ProtocolNonConformanceException']/constructor[@name='ProtocolNonConformanceException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public unsafe ProtocolNonConformanceException (string? message, global::Java.Lang.Throwable? cause) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				// Two arguments in Java constructor order: the message string first, then the
				// cause.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_message);
				// A null cause is passed as IntPtr.Zero, which JNI treats as a Java null, so the
				// exception is built without a cause.
				__args [1] = new JniArgumentValue ((cause == null) ? IntPtr.Zero : cause.Handle);
				global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;)V", this.GetType (), __args);
				SetHandle (reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				// Keeps the managed cause wrapper reachable until the JNI calls have finished, so
				// its handle cannot be collected while Java is still reading it.
				global::System.GC.KeepAlive (cause);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='hu.galnobex.rxjava2.debug.validator']/class[@name='ProtocolNonConformanceException']/constructor[@name='ProtocolNonConformanceException' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Throwable;)V", "")]
		public unsafe ProtocolNonConformanceException (global::Java.Lang.Throwable? cause) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// There is no string to release here, so the finally block only keeps cause alive
			// until construction is done.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// As in the two-argument constructor, a null cause becomes IntPtr.Zero.
				__args [0] = new JniArgumentValue ((cause == null) ? IntPtr.Zero : cause.Handle);
				global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Throwable;)V", this.GetType (), __args);
				SetHandle (reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Throwable;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (cause);
			}
		}

		/// <summary>
		/// Keyed to the abstract class's own JNI name; the invoker below keeps its own table that
		/// maps to the invoker type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("hu/galnobex/rxjava2/debug/validator/ProtocolNonConformanceException", typeof (ProtocolNonConformanceException));
	}

	[global::Android.Runtime.Register ("hu/galnobex/rxjava2/debug/validator/ProtocolNonConformanceException", DoNotGenerateAcw=true)]
	internal partial class ProtocolNonConformanceExceptionInvoker : ProtocolNonConformanceException {

		/// <summary>
		/// Wraps an existing Java instance of the abstract class, which could not otherwise be
		/// represented because ProtocolNonConformanceException itself cannot be instantiated.
		/// </summary>
		public ProtocolNonConformanceExceptionInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the invoker's own _members, so ThresholdType reports
			// ProtocolNonConformanceExceptionInvoker rather than the abstract base.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Points to the same Java class as the base but maps it to the invoker type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("hu/galnobex/rxjava2/debug/validator/ProtocolNonConformanceException", typeof (ProtocolNonConformanceExceptionInvoker));
	}
}
