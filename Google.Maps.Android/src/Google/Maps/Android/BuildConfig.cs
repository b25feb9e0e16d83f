/*
 * Exposes a Java class's compile-time constants to C# as const fields, and gives the managed
 * wrapper the JNI members it needs to bind to or create the Java object. Because the fields are
 * const, their values are fixed when the C# code is built, and reading them makes no JNI call. The
 * static _members table supplies the Java class handle and managed type to every overridden
 * property. The public constructor uses it to create a new Java instance, unless a handle is
 * already set.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Google.Maps.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.maps.android']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/google/maps/android/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.maps.android']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.maps.android']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = (bool) false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.maps.android']/class[@name='BuildConfig']/field[@name='LIBRARY_PACKAGE_NAME']"
		[Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = (string) "com.google.maps.android";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.maps.android']/class[@name='BuildConfig']/field[@name='TRAVIS']"
		[Register ("TRAVIS")]
		public const string Travis = (string) "null";

		/// <summary>
		/// Binds the JNI class name to this managed type. The properties and the constructor below
		/// all read through this one table, so the name string has to match the class's Register
		/// attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/BuildConfig", typeof (global::Google.Maps.Android.BuildConfig));

		/// <summary>
		/// Returns the raw JNI handle of the Java class itself, not of an instance. The `new`
		/// modifier hides the inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hidden from the debugger and from IntelliSense. It hands the base class this type's
		/// member table, so member lookups resolve against this Java class rather than the base
		/// class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the same class handle as class_ref, taken from the shared table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed type registered in _members, so it pairs with ThresholdClass above.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists and creates no new Java object. `transfer`
		/// tells the base class how ownership of javaReference is handled.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.maps.android']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed IntPtr.Zero, so a nonzero Handle here means the peer is already
			// bound to a Java object. Returning early avoids creating a second one.
			if (Handle != global::System.IntPtr.Zero)
				return;
			// Starts creating a Java instance through the no-argument constructor signature "()V"
			// and returns its reference. GetType() passes the runtime type, so a subclass is
			// created as itself.
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands ownership of the returned reference to this wrapper. This
			// must happen before the next call, which is given `this` and works on the handle set
			// here.
			SetHandle (reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Completes the construction begun on the previous lines, with the same "()V"
			// signature.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
