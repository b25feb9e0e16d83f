/*
 * Exposes a Java parser-setup class to C#. Its protected input state is the stream, the byte
 * buffer, three int positions and a recyclable flag. Each state property reads or writes the Java
 * field over JNI on every access, so nothing is cached on the managed side. EnsureLoaded works
 * both ways. Called from C#, it makes a virtual Java call. When Java calls ensureLoaded on an
 * object with a managed subclass, the Register attribute names GetEnsureLoaded_IHandler, whose
 * delegate runs n_EnsureLoaded_I, which finds the managed peer and calls its override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fasterxml.Jackson.Dataformat.Cbor
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORParserBootstrapper']"
	[global::Android.Runtime.Register ("com/fasterxml/jackson/dataformat/cbor/CBORParserBootstrapper", DoNotGenerateAcw=true)]
	public class CBORParserBootstrapper : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORParserBootstrapper']/field[@name='_bufferRecyclable']"
		[global::Android.Runtime.Register ("_bufferRecyclable")]
		protected bool BufferRecyclable {
			get {
				const string __id = "_bufferRecyclable.Z";

			// One JNI round trip per read. A loop that reads this flag often pays that cost each
			// time.
			var __v = _members.InstanceFields.GetBooleanValue (__id, this);
			return __v;
			}
			set {
				const string __id = "_bufferRecyclable.Z";

			try {
				// Writes straight into the Java field, so Java code sees the change at once.
				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORParserBootstrapper']/field[@name='_in']"
		[global::Android.Runtime.Register ("_in")]
		protected global::System.IO.Stream In {
			get {
				const string __id = "_in.Ljava/io/InputStream;";

			var __v = _members.InstanceFields.GetObjectValue (__id, this);
			// Wraps the Java InputStream in a .NET Stream and gives it ownership of the local
			// reference.
			return global::Android.Runtime.InputStreamInvoker.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "_in.Ljava/io/InputStream;";

			// Turns the .NET stream into a Java InputStream local reference that the field can
			// hold.
			var native_value = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				// Deleting the local reference in finally frees it even if SetValue throws. The
				// field keeps its own reference to the object.
				JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORParserBootstrapper']/field[@name='_inputBuffer']"
		[global::Android.Runtime.Register ("_inputBuffer")]
		protected global::System.Collections.Generic.IList<byte> InputBuffer {
			get {
				const string __id = "_inputBuffer.[B";

			var __v = _members.InstanceFields.GetObjectValue (__id, this);
			// Wraps the Java byte[] held by the field as a list of bytes, and the wrapper takes
			// ownership of the local reference.
			return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "_inputBuffer.[B";

			// Turns the managed list into a Java byte[] local reference before it is stored.
			var native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORParserBootstrapper']/field[@name='_inputEnd']"
		[global::Android.Runtime.Register ("_inputEnd")]
		protected int InputEnd {
			get {
				const string __id = "_inputEnd.I";

			// InputEnd, InputProcessed and InputPtr are each read with their own JNI call. Reading
			// two of them is two separate reads, not one snapshot.
			var __v = _members.InstanceFields.GetInt32Value (__id, this);
			return __v;
			}
			set {
				const string __id = "_inputEnd.I";

			try {
				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORParserBootstrapper']/field[@name='_inputProcessed']"
		[global::Android.Runtime.Register ("_inputProcessed")]
		protected int InputProcessed {
			get {
				const string __id = "_inputProcessed.I";

			var __v = _members.InstanceFields.GetInt32Value (__id, this);
			return __v;
			}
			set {
				const string __id = "_inputProcessed.I";

			try {
				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORParserBootstrapper']/field[@name='_inputPtr']"
		[global::Android.Runtime.Register ("_inputPtr")]
		protected int InputPtr {
			get {
				const string __id = "_inputPtr.I";

			var __v = _members.InstanceFields.GetInt32Value (__id, this);
			return __v;
			}
			set {
				const string __id = "_inputPtr.I";

			try {
				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
			}
		}

		/// <summary>
		/// JNI class handle from the static table, for code that needs the class rather than an
		/// instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets subclasses and the runtime bind to a Java object that already exists, with transfer
		/// deciding who owns the reference.
		/// </summary>
		protected CBORParserBootstrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built during static initialization. Every field accessor and the method call resolve
		/// through this table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/dataformat/cbor/CBORParserBootstrapper", typeof (CBORParserBootstrapper));

		/// <summary>
		/// Delegate kept for the JNI callback. It is created on first use and then reused.
		/// </summary>
		static Delegate? cb_ensureLoaded_I;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the Register attribute on EnsureLoaded, not by direct calls, which
		/// is why warning 0169 is turned off around it.
		/// </summary>
		static Delegate GetEnsureLoaded_IHandler ()
		{
			// Wraps n_EnsureLoaded_I with the runtime's native wrapper. The delegate type must
			// match its parameters: env, object and int, returning bool.
			if (cb_ensureLoaded_I == null)
				cb_ensureLoaded_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_EnsureLoaded_I);
			return cb_ensureLoaded_I;
		}

		static bool n_EnsureLoaded_I (IntPtr jnienv, IntPtr native__this, int minimum)
		{
			// DoNotTransfer because the JNI caller owns native__this for the length of the call.
			var __this = GetObject<Com.Fasterxml.Jackson.Dataformat.Cbor.CBORParserBootstrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A virtual call, so a managed override runs. The result goes back to Java unchanged.
			bool __ret = __this.EnsureLoaded (minimum);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORParserBootstrapper']/method[@name='ensureLoaded' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("ensureLoaded", "(I)Z", "GetEnsureLoaded_IHandler")]
		protected unsafe virtual bool EnsureLoaded (int minimum)
		{
			// Java method name plus "(I)Z": takes an int, returns a boolean.
			const string __id = "ensureLoaded.(I)Z";

				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (minimum);
				// A virtual Java call, so a Java subclass's ensureLoaded runs if there is one.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
		}

	}
}
