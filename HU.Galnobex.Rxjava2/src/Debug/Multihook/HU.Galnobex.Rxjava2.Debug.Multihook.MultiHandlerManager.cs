/*
 * Lets .NET code create and drive a Java object across JNI, with every call routed through the
 * static _members table that looks up the Java class by its JNI name. The parameterless
 * constructor creates a new Java instance and binds this managed object to it. The (IntPtr,
 * JniHandleOwnership) constructor instead wraps a Java object that already exists. HasHandlers and
 * Clear forward to the Java hasHandlers and clear methods of that bound instance. The type
 * parameter H is declared only for the Java side, so the .NET class itself takes no type argument.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace HU.Galnobex.Rxjava2.Debug.Multihook
{
	// Metadata.xml XPath class reference: path="/api/package[@name='hu.galnobex.rxjava2.debug.multihook']/class[@name='MultiHandlerManager']"
	[global::Android.Runtime.Register ("hu/galnobex/rxjava2/debug/multihook/MultiHandlerManager", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"H"})]
	public partial class MultiHandlerManager : global::Java.Lang.Object {
		// Returns the JNI class handle held by _members, the same value that ThresholdClass
		// returns.
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// JniPeerMembers, ThresholdClass and ThresholdType all read from the one _members
		// instance, so the Java class and the managed type they report always agree.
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

		// Used to wrap a Java object that already exists; transfer says whether this wrapper takes
		// over the given reference or leaves it with the caller.
		protected MultiHandlerManager (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='hu.galnobex.rxjava2.debug.multihook']/class[@name='MultiHandlerManager']/constructor[@name='MultiHandlerManager' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MultiHandlerManager () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this wrapper, so no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// The "()V" signature selects the Java constructor with no parameters; the returned
			// local reference is handed to SetHandle before FinishCreateInstance runs, so
			// construction finishes on an object that is already bound.
			global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public unsafe bool HasHandlers {
			// Metadata.xml XPath method reference: path="/api/package[@name='hu.galnobex.rxjava2.debug.multihook']/class[@name='MultiHandlerManager']/method[@name='hasHandlers' and count(parameter)=0]"
			[global::Android.Runtime.Register ("hasHandlers", "()Z", "")]
			get {
				// Called non-virtually, so this class's own Java hasHandlers runs even if a Java
				// subclass overrides it.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("hasHandlers.()Z", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='hu.galnobex.rxjava2.debug.multihook']/class[@name='MultiHandlerManager']/method[@name='clear' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clear", "()V", "")]
		public unsafe void Clear ()
		{
			// The id joins the Java method name to its JNI signature; "()V" means no parameters
			// and a void return.
			const string __id = "clear.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Static and shared by every instance; all members above resolve the Java class and its
		// methods through it.
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("hu/galnobex/rxjava2/debug/multihook/MultiHandlerManager", typeof (MultiHandlerManager));
	}
}
