/*
 * Exposes a Java class's static members to .NET. IsEnabled reads a boolean from Java, Enable and
 * Disable call void Java methods, and EnableAndChain calls a Java method that returns a SavedHooks
 * object, which is wrapped as ISavedHooks. The class has no public constructor and is sealed, so
 * .NET code reaches it only through these static members, while the internal constructor wraps an
 * existing Java instance. Every call goes through the static _members table, which resolves the
 * Java class by its JNI name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace HU.Galnobex.Rxjava2.Debug.Validator
{
	// Metadata.xml XPath class reference: path="/api/package[@name='hu.galnobex.rxjava2.debug.validator']/class[@name='RxJavaProtocolValidator']"
	[global::Android.Runtime.Register ("hu/galnobex/rxjava2/debug/validator/RxJavaProtocolValidator", DoNotGenerateAcw=true)]
	public sealed partial class RxJavaProtocolValidator : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI handle of the Java class; all the static methods below are called on
		/// that class through _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// Internal and the only constructor, so .NET code outside this assembly cannot create
		/// instances.
		/// </summary>
		internal RxJavaProtocolValidator (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// No managed state is kept, so each read asks Java for the current value; whatever Enable
		/// or Disable changed lives only on the Java side.
		/// </summary>
		public static unsafe bool IsEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='hu.galnobex.rxjava2.debug.validator']/class[@name='RxJavaProtocolValidator']/method[@name='isEnabled' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isEnabled", "()Z", "")]
			get {
				// A static call with no arguments, so the argument pointer is null.
				return _members.StaticMethods.InvokeBooleanMethod ("isEnabled.()Z", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='hu.galnobex.rxjava2.debug.validator']/class[@name='RxJavaProtocolValidator']/method[@name='disable' and count(parameter)=0]"
		[global::Android.Runtime.Register ("disable", "()V", "")]
		public static unsafe void Disable () {
			// Forwards directly to the static Java disable method, passing no arguments and
			// receiving no result.
			_members.StaticMethods.InvokeVoidMethod ("disable.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='hu.galnobex.rxjava2.debug.validator']/class[@name='RxJavaProtocolValidator']/method[@name='enable' and count(parameter)=0]"
		[global::Android.Runtime.Register ("enable", "()V", "")]
		public static unsafe void Enable () {
			// Forwards directly to the static Java enable method; nothing is cached here, so
			// IsEnabled must query Java to see the effect.
			_members.StaticMethods.InvokeVoidMethod ("enable.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='hu.galnobex.rxjava2.debug.validator']/class[@name='RxJavaProtocolValidator']/method[@name='enableAndChain' and count(parameter)=0]"
		[global::Android.Runtime.Register ("enableAndChain", "()Lhu/galnobex/rxjava2/debug/SavedHooks;", "")]
		public static unsafe global::HU.Galnobex.Rxjava2.Debug.ISavedHooks? EnableAndChain ()
		{
			const string __id = "enableAndChain.()Lhu/galnobex/rxjava2/debug/SavedHooks;";
			// The static Java call returns a JNI object reference whose local handle is passed
			// straight to GetObject.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// TransferLocalRef hands ownership of the local reference to GetObject, so it must not
			// be deleted again here; the Java object is returned through the ISavedHooks interface
			// binding.
			return global::Java.Lang.Object.GetObject<global::HU.Galnobex.Rxjava2.Debug.ISavedHooks> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static table keyed by the JNI class name; all static calls above resolve their Java
		/// methods through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("hu/galnobex/rxjava2/debug/validator/RxJavaProtocolValidator", typeof (RxJavaProtocolValidator));
	}

}
