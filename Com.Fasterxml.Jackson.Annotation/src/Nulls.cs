/*
 * Binds the Java enum Nulls so managed code can fetch its constants, look one up by name, or list
 * them all. Each constant property reads the matching static field from Java through _members on
 * every access and wraps the returned local reference, so no constant is stored on the managed
 * side. ValueOf and Values call the enum's static methods in the same way, and each result wrapper
 * takes ownership of the local reference it is built from.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fasterxml.Jackson.Annotation {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='Nulls']"
	[global::Android.Runtime.Register ("com/fasterxml/jackson/annotation/Nulls", DoNotGenerateAcw=true)]
	public sealed class Nulls : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='Nulls']/field[@name='AS_EMPTY']"
		[Register ("AS_EMPTY")]
		public static global::Com.Fasterxml.Jackson.Annotation.Nulls AsEmpty {
			get {
				// The id joins the Java field name and its type signature with a dot; both parts
				// must match the Java enum, or the field lookup fails.
				const string __id = "AS_EMPTY.Lcom/fasterxml/jackson/annotation/Nulls;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef gives the fresh local reference to the wrapper, which frees it,
				// so nothing here deletes it.
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.Nulls> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='Nulls']/field[@name='DEFAULT']"
		[Register ("DEFAULT")]
		public static global::Com.Fasterxml.Jackson.Annotation.Nulls Default {
			get {
				const string __id = "DEFAULT.Lcom/fasterxml/jackson/annotation/Nulls;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.Nulls> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='Nulls']/field[@name='FAIL']"
		[Register ("FAIL")]
		public static global::Com.Fasterxml.Jackson.Annotation.Nulls Fail {
			get {
				const string __id = "FAIL.Lcom/fasterxml/jackson/annotation/Nulls;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.Nulls> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='Nulls']/field[@name='SET']"
		[Register ("SET")]
		public static global::Com.Fasterxml.Jackson.Annotation.Nulls Set {
			get {
				const string __id = "SET.Lcom/fasterxml/jackson/annotation/Nulls;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.Nulls> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='Nulls']/field[@name='SKIP']"
		[Register ("SKIP")]
		public static global::Com.Fasterxml.Jackson.Annotation.Nulls Skip {
			get {
				const string __id = "SKIP.Lcom/fasterxml/jackson/annotation/Nulls;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.Nulls> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Resolves the fields and static methods of the Java enum class by their id strings; every
		/// member of this type goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/annotation/Nulls", typeof (Nulls));

		/// <summary>
		/// Handle of the Java enum class, visible to other code in the same assembly.
		/// </summary>
		internal static IntPtr class_ref {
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
		/// Wraps an existing Java enum instance, and the transfer argument decides who owns the
		/// handle.
		/// </summary>
		internal Nulls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='Nulls']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/fasterxml/jackson/annotation/Nulls;", "")]
		public static unsafe global::Com.Fasterxml.Jackson.Annotation.Nulls ValueOf (string? name)
		{
			// The name is copied into a Java string held as a local reference, and the finally
			// block deletes that reference whether or not valueOf throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's valueOf throws for a name that matches no constant, and the match is
				// case-sensitive: "as_empty" fails where "AS_EMPTY" succeeds.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/fasterxml/jackson/annotation/Nulls;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.Nulls> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='Nulls']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/fasterxml/jackson/annotation/Nulls;", "")]
		public static unsafe global::Com.Fasterxml.Jackson.Annotation.Nulls[] Values ()
		{
			const string __id = "values.()[Lcom/fasterxml/jackson/annotation/Nulls;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray builds a managed array of Nulls wrappers and takes ownership of the
			// returned array reference, so each call yields a fresh array.
			return (global::Com.Fasterxml.Jackson.Annotation.Nulls[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Fasterxml.Jackson.Annotation.Nulls));
		}
	}
}
