/*
 * Wraps the Java enum com/fasterxml/jackson/annotation/OptBoolean so C# code can read its three
 * constants and call its methods. Every member reaches Java through one static JniPeerMembers
 * table: the constants by static field reads, AsBoolean and AsPrimitive by instance calls on a
 * wrapped constant, and Equals, FromBoolean, ValueOf and Values by static calls. Instances cannot
 * be created from C#; each one wraps an object the Java side already holds.
 */
using Android.Runtime;

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Java.Interop;

namespace Com.Fasterxml.Jackson.Annotation {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='OptBoolean']"
	[global::Android.Runtime.Register ("com/fasterxml/jackson/annotation/OptBoolean", DoNotGenerateAcw=true)]
	public sealed class OptBoolean : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='OptBoolean']/field[@name='DEFAULT']"
		[Register ("DEFAULT")]
		public static global::Com.Fasterxml.Jackson.Annotation.OptBoolean Default {
			// Each read fetches the static field through JNI anew and wraps the returned local
			// reference; nothing is cached on the C# side, and the ! asserts non-null without
			// checking.
			get {
				const string __id = "DEFAULT.Lcom/fasterxml/jackson/annotation/OptBoolean;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.OptBoolean> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='OptBoolean']/field[@name='FALSE']"
		[Register ("FALSE")]
		public static global::Com.Fasterxml.Jackson.Annotation.OptBoolean False {
			// Same field read as Default; only the field name in __id differs, and the type part
			// must stay the OptBoolean descriptor for the JNI lookup to find the field.
			get {
				const string __id = "FALSE.Lcom/fasterxml/jackson/annotation/OptBoolean;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.OptBoolean> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='OptBoolean']/field[@name='TRUE']"
		[Register ("TRUE")]
		public static global::Com.Fasterxml.Jackson.Annotation.OptBoolean True {
			get {
				const string __id = "TRUE.Lcom/fasterxml/jackson/annotation/OptBoolean;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.OptBoolean> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Declared after the constant properties, but static field initializers complete before
		/// any static field is first read, so those properties can use this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/annotation/OptBoolean", typeof (OptBoolean));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so outside code cannot build an OptBoolean from an arbitrary handle; values
		/// come from the constants, FromBoolean, ValueOf or Values.
		/// </summary>
		internal OptBoolean (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='OptBoolean']/method[@name='asBoolean' and count(parameter)=0]"
		[Register ("asBoolean", "()Ljava/lang/Boolean;", "")]
		public unsafe global::Java.Lang.Boolean? AsBoolean ()
		{
			const string __id = "asBoolean.()Ljava/lang/Boolean;";
			// Instance call on the wrapped constant with no arguments; the result is nullable, so
			// a Java null comes back as null rather than as a Boolean.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='OptBoolean']/method[@name='asPrimitive' and count(parameter)=0]"
		[Register ("asPrimitive", "()Z", "")]
		public unsafe bool AsPrimitive ()
		{
			const string __id = "asPrimitive.()Z";
			// Returns the Java primitive boolean straight through, with no wrapper object to
			// convert.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='OptBoolean']/method[@name='equals' and count(parameter)=2 and parameter[1][@type='java.lang.Boolean'] and parameter[2][@type='java.lang.Boolean']]"
		[Register ("equals", "(Ljava/lang/Boolean;Ljava/lang/Boolean;)Z", "")]
		public static unsafe bool Equals (global::Java.Lang.Boolean? b1, global::Java.Lang.Boolean? b2)
		{
			// Calls with two Java.Lang.Boolean arguments bind to this overload rather than
			// object.Equals(object, object), because its parameter types are closer.
			const string __id = "equals.(Ljava/lang/Boolean;Ljava/lang/Boolean;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Either argument may be null; each is sent as a zero handle, which Java receives
				// as null.
				__args [0] = new JniArgumentValue (b1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) b1).Handle);
				__args [1] = new JniArgumentValue (b2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) b2).Handle);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				// Both wrappers stay alive until the static call returns, so neither handle is
				// released mid-call.
				global::System.GC.KeepAlive (b1);
				global::System.GC.KeepAlive (b2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='OptBoolean']/method[@name='fromBoolean' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
		[Register ("fromBoolean", "(Ljava/lang/Boolean;)Lcom/fasterxml/jackson/annotation/OptBoolean;", "")]
		public static unsafe global::Com.Fasterxml.Jackson.Annotation.OptBoolean FromBoolean (global::Java.Lang.Boolean? b)
		{
			// A null b is passed on to Java as null; the ! on the result asserts non-null without
			// checking it.
			const string __id = "fromBoolean.(Ljava/lang/Boolean;)Lcom/fasterxml/jackson/annotation/OptBoolean;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (b == null ? IntPtr.Zero : ((global::Java.Lang.Object) b).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.OptBoolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (b);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='OptBoolean']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/fasterxml/jackson/annotation/OptBoolean;", "")]
		public static unsafe global::Com.Fasterxml.Jackson.Annotation.OptBoolean? ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/fasterxml/jackson/annotation/OptBoolean;";
			// Creates a Java string local reference for the name; the finally block deletes it
			// whether the call returns or throws, so repeated calls do not pile up local
			// references.
			var native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's enum valueOf needs an exact constant name, for example "TRUE"; any other
				// name, such as "True", makes Java throw IllegalArgumentException.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.OptBoolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='OptBoolean']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/fasterxml/jackson/annotation/OptBoolean;", "")]
		public static unsafe global::Com.Fasterxml.Jackson.Annotation.OptBoolean[]? Values ()
		{
			const string __id = "values.()[Lcom/fasterxml/jackson/annotation/OptBoolean;";
			// Java's values() returns a new array of every constant in declaration order on each
			// call; GetArray turns it into a managed OptBoolean array and takes over the local
			// reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::Com.Fasterxml.Jackson.Annotation.OptBoolean[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Fasterxml.Jackson.Annotation.OptBoolean));
		}

	}
}
