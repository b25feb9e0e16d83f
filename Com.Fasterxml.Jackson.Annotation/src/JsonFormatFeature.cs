/*
 * Exposes the constants of Jackson's JsonFormat.Feature Java enum to managed code. Each static
 * property reads its Java static field through the shared _members table by name and type
 * signature, does so again on every access, and wraps the returned reference. ValueOf and Values
 * reach the enum's static valueOf and values methods the same way. Apart from _members, the class
 * holds no state, and _members also supplies the class handle and managed type that the overrides
 * report.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fasterxml.Jackson.Annotation {
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Feature']"
	[global::Android.Runtime.Register ("com/fasterxml/jackson/annotation/JsonFormat$Feature", DoNotGenerateAcw=true)]
	public sealed class JsonFormatFeature : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Feature']/field[@name='ACCEPT_CASE_INSENSITIVE_PROPERTIES']"
		[Register ("ACCEPT_CASE_INSENSITIVE_PROPERTIES")]
		public static global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeature AcceptCaseInsensitiveProperties {
			// The lookup key joins the Java field name and its JNI type descriptor with a dot;
			// TransferLocalRef hands the local reference from the field read to the wrapper, which
			// then releases it.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeature> (_members.StaticFields.GetObjectValue ("ACCEPT_CASE_INSENSITIVE_PROPERTIES.Lcom/fasterxml/jackson/annotation/JsonFormat$Feature;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Feature']/field[@name='ACCEPT_SINGLE_VALUE_AS_ARRAY']"
		[Register ("ACCEPT_SINGLE_VALUE_AS_ARRAY")]
		public static global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeature AcceptSingleValueAsArray {
			// Like every constant here, nothing is cached, so each read of the property makes a
			// fresh JNI static field access.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeature> (_members.StaticFields.GetObjectValue ("ACCEPT_SINGLE_VALUE_AS_ARRAY.Lcom/fasterxml/jackson/annotation/JsonFormat$Feature;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Feature']/field[@name='ADJUST_DATES_TO_CONTEXT_TIME_ZONE']"
		[Register ("ADJUST_DATES_TO_CONTEXT_TIME_ZONE")]
		public static global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeature AdjustDatesToContextTimeZone {
			// Same field read as the other constants, keyed by this constant's Java name.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeature> (_members.StaticFields.GetObjectValue ("ADJUST_DATES_TO_CONTEXT_TIME_ZONE.Lcom/fasterxml/jackson/annotation/JsonFormat$Feature;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Feature']/field[@name='WRITE_DATES_WITH_ZONE_ID']"
		[Register ("WRITE_DATES_WITH_ZONE_ID")]
		public static global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeature WriteDatesWithZoneId {
			// The descriptor after the dot names the nested enum type with its dollar-sign class
			// name.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeature> (_members.StaticFields.GetObjectValue ("WRITE_DATES_WITH_ZONE_ID.Lcom/fasterxml/jackson/annotation/JsonFormat$Feature;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Feature']/field[@name='WRITE_DATE_TIMESTAMPS_AS_NANOSECONDS']"
		[Register ("WRITE_DATE_TIMESTAMPS_AS_NANOSECONDS")]
		public static global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeature WriteDateTimestampsAsNanoseconds {
			// Each property is a plain getter with no setter, because the Java fields are the
			// enum's fixed constants.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeature> (_members.StaticFields.GetObjectValue ("WRITE_DATE_TIMESTAMPS_AS_NANOSECONDS.Lcom/fasterxml/jackson/annotation/JsonFormat$Feature;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Feature']/field[@name='WRITE_SINGLE_ELEM_ARRAYS_UNWRAPPED']"
		[Register ("WRITE_SINGLE_ELEM_ARRAYS_UNWRAPPED")]
		public static global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeature WriteSingleElemArraysUnwrapped {
			// The managed name is the Java constant name turned into Pascal case, and only the
			// Java name in the key matters for the lookup.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeature> (_members.StaticFields.GetObjectValue ("WRITE_SINGLE_ELEM_ARRAYS_UNWRAPPED.Lcom/fasterxml/jackson/annotation/JsonFormat$Feature;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Feature']/field[@name='WRITE_SORTED_MAP_ENTRIES']"
		[Register ("WRITE_SORTED_MAP_ENTRIES")]
		public static global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeature WriteSortedMapEntries {
			// The last constant follows the same pattern: read the Java static field, then wrap
			// the returned reference.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeature> (_members.StaticFields.GetObjectValue ("WRITE_SORTED_MAP_ENTRIES.Lcom/fasterxml/jackson/annotation/JsonFormat$Feature;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the base class_ref with this enum's own Java class handle, which is read from
		/// _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports the fixed Java class of this enum, read from _members, rather than a
			// per-instance reference.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal activation constructor: its handle-and-ownership shape is the one GetObject
		/// uses to wrap an existing Java constant, so managed code outside the assembly cannot
		/// create new constants.
		/// </summary>
		internal JsonFormatFeature (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The static initializer runs before any static member here is first used, so the
		/// properties above can read it even though it is declared after them.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/annotation/JsonFormat$Feature", typeof (JsonFormatFeature));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Feature']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/fasterxml/jackson/annotation/JsonFormat$Feature;", "")]
		public static unsafe global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeature ValueOf (string name)
		{
			// The name must be the Java constant name: ValueOf("WRITE_SORTED_MAP_ENTRIES") returns
			// the same constant as the WriteSortedMapEntries property, while
			// "WriteSortedMapEntries" matches nothing and Java's valueOf throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The single argument is the handle of the temporary Java string built above.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/fasterxml/jackson/annotation/JsonFormat$Feature;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeature> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			// Runs even when the Java call throws, so the temporary Java string's local reference
			// is always freed.
			JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Feature']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/fasterxml/jackson/annotation/JsonFormat$Feature;", "")]
		public static unsafe global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeature[] Values ()
		{
			const string __id = "values.()[Lcom/fasterxml/jackson/annotation/JsonFormat$Feature;";
			try {
				// A null argument pointer fits a static method that takes no parameters.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Converts the returned Java array into a new managed array of wrappers in the
				// enum's declaration order, and releases the Java array's local reference.
				return (global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeature[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeature));
			} finally {
			}
		}

	}
}
