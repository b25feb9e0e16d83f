/*
 * Wraps the Java enum com/fasterxml/jackson/annotation/PropertyAccessor, exposing its seven
 * constants as static properties and its methods as C# calls. All members go through one static
 * JniPeerMembers table keyed by the Java class name: constants are static field reads,
 * IsGetterEnabled and the four *Enabled methods are instance calls on a wrapped constant, and
 * ValueOf and Values are static calls. C# code cannot construct new values, only wrap the Java
 * ones.
 */
using Android.Runtime;

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Java.Interop;

namespace Com.Fasterxml.Jackson.Annotation {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='PropertyAccessor']"
	[global::Android.Runtime.Register ("com/fasterxml/jackson/annotation/PropertyAccessor", DoNotGenerateAcw=true)]
	public sealed class PropertyAccessor : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='PropertyAccessor']/field[@name='ALL']"
		[Register ("ALL")]
		public static global::Com.Fasterxml.Jackson.Annotation.PropertyAccessor All {
			// Reads the ALL static field through JNI on every access and wraps the returned local
			// reference; the ! asserts non-null without a runtime check.
			get {
				const string __id = "ALL.Lcom/fasterxml/jackson/annotation/PropertyAccessor;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.PropertyAccessor> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='PropertyAccessor']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Com.Fasterxml.Jackson.Annotation.PropertyAccessor Creator {
			// Same pattern as All; only the field name in __id differs, and the type part must
			// stay the PropertyAccessor descriptor or the JNI field lookup fails.
			get {
				const string __id = "CREATOR.Lcom/fasterxml/jackson/annotation/PropertyAccessor;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.PropertyAccessor> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='PropertyAccessor']/field[@name='FIELD']"
		[Register ("FIELD")]
		public static global::Com.Fasterxml.Jackson.Annotation.PropertyAccessor Field {
			get {
				const string __id = "FIELD.Lcom/fasterxml/jackson/annotation/PropertyAccessor;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.PropertyAccessor> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='PropertyAccessor']/field[@name='GETTER']"
		[Register ("GETTER")]
		public static global::Com.Fasterxml.Jackson.Annotation.PropertyAccessor Getter {
			get {
				const string __id = "GETTER.Lcom/fasterxml/jackson/annotation/PropertyAccessor;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.PropertyAccessor> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='PropertyAccessor']/field[@name='IS_GETTER']"
		[Register ("IS_GETTER")]
		public static global::Com.Fasterxml.Jackson.Annotation.PropertyAccessor IsGetter {
			// The Java field is IS_GETTER with an underscore; the C# name drops it, so the two
			// spellings must not be mixed up when editing __id.
			get {
				const string __id = "IS_GETTER.Lcom/fasterxml/jackson/annotation/PropertyAccessor;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.PropertyAccessor> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='PropertyAccessor']/field[@name='NONE']"
		[Register ("NONE")]
		public static global::Com.Fasterxml.Jackson.Annotation.PropertyAccessor None {
			// Named None like the nested ObjectIdGenerators.None class, but this returns a
			// PropertyAccessor constant; the two are different types.
			get {
				const string __id = "NONE.Lcom/fasterxml/jackson/annotation/PropertyAccessor;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.PropertyAccessor> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='PropertyAccessor']/field[@name='SETTER']"
		[Register ("SETTER")]
		public static global::Com.Fasterxml.Jackson.Annotation.PropertyAccessor Setter {
			get {
				const string __id = "SETTER.Lcom/fasterxml/jackson/annotation/PropertyAccessor;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.PropertyAccessor> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Declared after the constant properties, but static field initializers complete before
		/// any static field is first read, so those getters can rely on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/annotation/PropertyAccessor", typeof (PropertyAccessor));

		/// <summary>
		/// Raw JNI handle of the Java enum class, read from the same members table.
		/// </summary>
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
		/// Internal, so values come only from the constants, ValueOf or Values, each wrapping a
		/// Java object.
		/// </summary>
		internal PropertyAccessor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// IsGetterEnabled and GetterEnabled call two different Java methods, isGetterEnabled and
		/// getterEnabled; one is exposed as a property and the other as a method, and each returns
		/// whatever its own Java method returns.
		/// </summary>
		public unsafe bool IsGetterEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='PropertyAccessor']/method[@name='isGetterEnabled' and count(parameter)=0]"
			[Register ("isGetterEnabled", "()Z", "")]
			get {
				const string __id = "isGetterEnabled.()Z";
				// Dispatched on the wrapped Java constant with no arguments, so null stands in for
				// the argument array.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='PropertyAccessor']/method[@name='creatorEnabled' and count(parameter)=0]"
		[Register ("creatorEnabled", "()Z", "")]
		public unsafe bool CreatorEnabled ()
		{
			// Each *Enabled method below is the same no-argument boolean call; only the Java
			// method name in __id changes.
			const string __id = "creatorEnabled.()Z";
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='PropertyAccessor']/method[@name='fieldEnabled' and count(parameter)=0]"
		[Register ("fieldEnabled", "()Z", "")]
		public unsafe bool FieldEnabled ()
		{
			const string __id = "fieldEnabled.()Z";
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='PropertyAccessor']/method[@name='getterEnabled' and count(parameter)=0]"
		[Register ("getterEnabled", "()Z", "")]
		public unsafe bool GetterEnabled ()
		{
			const string __id = "getterEnabled.()Z";
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='PropertyAccessor']/method[@name='setterEnabled' and count(parameter)=0]"
		[Register ("setterEnabled", "()Z", "")]
		public unsafe bool SetterEnabled ()
		{
			const string __id = "setterEnabled.()Z";
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='PropertyAccessor']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/fasterxml/jackson/annotation/PropertyAccessor;", "")]
		public static unsafe global::Com.Fasterxml.Jackson.Annotation.PropertyAccessor? ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/fasterxml/jackson/annotation/PropertyAccessor;";
			// Creates a Java string local reference for the name; the finally block deletes it
			// whether the call returns or throws.
			var native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The name must match a constant exactly: "IS_GETTER" yields the constant behind
				// IsGetter, while "IsGetter" or "is_getter" makes Java throw
				// IllegalArgumentException.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.PropertyAccessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='PropertyAccessor']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/fasterxml/jackson/annotation/PropertyAccessor;", "")]
		public static unsafe global::Com.Fasterxml.Jackson.Annotation.PropertyAccessor[]? Values ()
		{
			const string __id = "values.()[Lcom/fasterxml/jackson/annotation/PropertyAccessor;";
			// Java's values() returns a new array of all seven constants in declaration order on
			// each call; GetArray turns it into a managed PropertyAccessor array and takes over
			// the local reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::Com.Fasterxml.Jackson.Annotation.PropertyAccessor[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Fasterxml.Jackson.Annotation.PropertyAccessor));
		}

	}
}
