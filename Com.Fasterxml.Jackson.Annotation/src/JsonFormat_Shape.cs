/*
 * Managed binding that exposes a Java enum to .NET through JNI. Each static property reads one
 * enum constant from the Java class's static fields and wraps the returned local reference as a
 * managed peer. The instance properties and the static methods forward to Java methods, looked up
 * by their JNI name-and-signature keys. Every lookup goes through the single _members table
 * declared at the bottom. Managed instances come only from existing Java references, through the
 * internal handle constructor; no enum object is created on the managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fasterxml.Jackson.Annotation {

	// Metadata.xml XPath enum reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Shape']"
	[Register ("com/fasterxml/jackson/annotation/JsonFormat$Shape", DoNotGenerateAcw=true)]
	public sealed class JsonFormatShape : global::Java.Lang.Enum {

		/// <summary>
		/// Returns the raw JNI class handle held by the shared _members table, for use elsewhere in
		/// this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Every instance returns the same static table, so the per-member lookups cached in it
			// are shared by all constants.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports the Java class handle from _members to the base class; it must name the same
			// class as ThresholdType below.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// The managed counterpart of ThresholdClass, taken from the same _members table so the
			// two always stay in step.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base whether the wrapper takes over
		/// the handle, as the getters below do with TransferLocalRef.
		/// </summary>
		internal JsonFormatShape (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		public static global::Com.Fasterxml.Jackson.Annotation.JsonFormatShape Any {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Shape']/field[@name='ANY']"
			[Register ("ANY")]
			get {
				// The key is the Java field name, a dot, then the field's JNI type descriptor; if
				// the descriptor does not match the declared field type, the lookup fails at run
				// time.
				const string __id = "ANY.Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;";
				// Each access performs a fresh JNI static field read, which yields a local
				// reference.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference to the wrapper, so no explicit delete
				// is needed here; the ! asserts a non-null result for callers.
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonFormatShape> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public static global::Com.Fasterxml.Jackson.Annotation.JsonFormatShape Array {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Shape']/field[@name='ARRAY']"
			[Register ("ARRAY")]
			get {
				// Same pattern as Any, keyed on the ARRAY field.
				const string __id = "ARRAY.Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonFormatShape> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public static global::Com.Fasterxml.Jackson.Annotation.JsonFormatShape Boolean {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Shape']/field[@name='BOOLEAN']"
			[Register ("BOOLEAN")]
			get {
				// Same pattern as Any, keyed on the BOOLEAN field.
				const string __id = "BOOLEAN.Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonFormatShape> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public static global::Com.Fasterxml.Jackson.Annotation.JsonFormatShape Natural {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Shape']/field[@name='NATURAL']"
			[Register ("NATURAL")]
			get {
				// Same pattern as Any, keyed on the NATURAL field.
				const string __id = "NATURAL.Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonFormatShape> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public static global::Com.Fasterxml.Jackson.Annotation.JsonFormatShape Number {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Shape']/field[@name='NUMBER']"
			[Register ("NUMBER")]
			get {
				// Same pattern as Any, keyed on the NUMBER field.
				const string __id = "NUMBER.Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonFormatShape> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public static global::Com.Fasterxml.Jackson.Annotation.JsonFormatShape NumberFloat {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Shape']/field[@name='NUMBER_FLOAT']"
			[Register ("NUMBER_FLOAT")]
			get {
				// The Java field name keeps its underscore, NUMBER_FLOAT, even though the managed
				// property name drops it.
				const string __id = "NUMBER_FLOAT.Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonFormatShape> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public static global::Com.Fasterxml.Jackson.Annotation.JsonFormatShape NumberInt {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Shape']/field[@name='NUMBER_INT']"
			[Register ("NUMBER_INT")]
			get {
				// As with NumberFloat, the key uses the Java spelling NUMBER_INT.
				const string __id = "NUMBER_INT.Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonFormatShape> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public static global::Com.Fasterxml.Jackson.Annotation.JsonFormatShape Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Shape']/field[@name='OBJECT']"
			[Register ("OBJECT")]
			get {
				// Same pattern as Any, keyed on the OBJECT field.
				const string __id = "OBJECT.Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonFormatShape> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public static global::Com.Fasterxml.Jackson.Annotation.JsonFormatShape Scalar {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Shape']/field[@name='SCALAR']"
			[Register ("SCALAR")]
			get {
				// Same pattern as Any, keyed on the SCALAR field.
				const string __id = "SCALAR.Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonFormatShape> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public static global::Com.Fasterxml.Jackson.Annotation.JsonFormatShape String {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Shape']/field[@name='STRING']"
			[Register ("STRING")]
			get {
				// Same pattern as Any, keyed on the STRING field.
				const string __id = "STRING.Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonFormatShape> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public unsafe bool IsNumeric {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Shape']/method[@name='isNumeric' and count(parameter)=0]"
			[Register ("isNumeric", "()Z", "")]
			get {
				// "()Z" is the JNI signature of a method that takes no arguments and returns a
				// boolean.
				const string __id = "isNumeric.()Z";

				// Dispatches virtually on the Java object behind this instance, passing null
				// because the signature has no parameters.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		public unsafe bool IsStructured {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Shape']/method[@name='isStructured' and count(parameter)=0]"
			[Register ("isStructured", "()Z", "")]
			get {
				// Same signature shape as isNumeric: no arguments, boolean result.
				const string __id = "isStructured.()Z";

				// Like IsNumeric, the answer comes from the Java side on every call and is not
				// cached here.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Shape']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;", "")]
		public static unsafe global::Com.Fasterxml.Jackson.Annotation.JsonFormatShape? ValueOf (string? name)
		{
			// The signature takes one java.lang.String and returns the enum type, matching the
			// Java enum's standard valueOf.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;";
			// Creates a Java string local reference that must be released whatever happens in the
			// call.
			var name_ = JNIEnv.NewString (name);
			try {
				// A single stack-allocated argument slot avoids a heap allocation; it is valid
				// only until this method returns.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (name_);
				// Under the Java enum contract, a name with no matching constant makes valueOf
				// throw rather than return null.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The return type allows null, so unlike the field getters there is no ! here.
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonFormatShape> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the Java call throws, so the string reference does not leak.
				JNIEnv.DeleteLocalRef (name_);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Shape']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;", "")]
		public static unsafe global::Com.Fasterxml.Jackson.Annotation.JsonFormatShape[]? Values ()
		{
			const string __id = "values.()[Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;";
			// Java's values() returns a new array on every call, delivered as a local reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray takes ownership of that reference and converts it into a managed array
			// whose element type is this binding.
			return (global::Com.Fasterxml.Jackson.Annotation.JsonFormatShape[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Fasterxml.Jackson.Annotation.JsonFormatShape));
		}

		/// <summary>
		/// The only static field, so it is initialized before any static member runs. The class
		/// name uses JNI slash form with $ for the nested type, and changing it breaks every lookup
		/// above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/annotation/JsonFormat$Shape", typeof (JsonFormatShape));
	}
}
