/*
 * Binds Jackson's JsonFormat.Features Java class, which holds a set of JsonFormat.Feature
 * settings, so managed code can build one, query it and derive new ones from it. The static
 * factories Construct and Empty call Java static methods. Get, With, WithOverrides and Without
 * call Java instance methods on this object and wrap each returned reference in a managed object.
 * Array arguments are copied into Java arrays before a call and copied back afterwards, and each
 * argument is kept alive until the call ends. Each instance method also has a static n_ callback
 * and a delegate built on first request, named in its Register attribute, that route calls
 * arriving from Java to the managed virtual method, so a managed override can be reached from
 * Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fasterxml.Jackson.Annotation {
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Features']"
	[global::Android.Runtime.Register ("com/fasterxml/jackson/annotation/JsonFormat$Features", DoNotGenerateAcw=true)]
	public class JsonFormatFeatures : global::Java.Lang.Object {

		/// <summary>
		/// Java class handle for JsonFormat$Features, read from _members; it hides the base member
		/// of the same name.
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
			// Reports the fixed Java class of this binding, taken from _members like class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected activation constructor: it wraps an existing Java instance, with transfer
		/// stating who owns the handle, and managed subclasses chain to it.
		/// </summary>
		protected JsonFormatFeatures (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Lookup table for this class's Java methods; every call below finds its target here by a
		/// key of name, dot and JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/annotation/JsonFormat$Features", typeof (JsonFormatFeatures));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Features']/method[@name='construct' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.annotation.JsonFormat']]"
		[Register ("construct", "(Lcom/fasterxml/jackson/annotation/JsonFormat;)Lcom/fasterxml/jackson/annotation/JsonFormat$Features;", "")]
		public static unsafe global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeatures Construct (global::Com.Fasterxml.Jackson.Annotation.IJsonFormat f)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null f is passed as a null Java reference; any other f must derive from
				// Java.Lang.Object, because the cast used to read its handle throws
				// InvalidCastException otherwise.
				__args [0] = new JniArgumentValue (f == null ? IntPtr.Zero : ((global::Java.Lang.Object) f).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("construct.(Lcom/fasterxml/jackson/annotation/JsonFormat;)Lcom/fasterxml/jackson/annotation/JsonFormat$Features;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeatures> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps f reachable until the Java call has returned, so its handle stays valid
				// for the whole call.
				GC.KeepAlive (f);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Features']/method[@name='construct' and count(parameter)=2 and parameter[1][@type='com.fasterxml.jackson.annotation.JsonFormat.Feature[]'] and parameter[2][@type='com.fasterxml.jackson.annotation.JsonFormat.Feature[]']]"
		[Register ("construct", "([Lcom/fasterxml/jackson/annotation/JsonFormat$Feature;[Lcom/fasterxml/jackson/annotation/JsonFormat$Feature;)Lcom/fasterxml/jackson/annotation/JsonFormat$Features;", "")]
		public static unsafe global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeatures Construct (global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeature[] enabled, global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeature[] disabled)
		{
			// Both arrays are copied into new Java arrays before the call; for example,
			// Construct(new[] { JsonFormatFeature.WriteSortedMapEntries }, new
			// JsonFormatFeature[0]) passes a one-element array and an empty one.
			IntPtr native_enabled = JNIEnv.NewArray (enabled);
			IntPtr native_disabled = JNIEnv.NewArray (disabled);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_enabled);
				__args [1] = new JniArgumentValue (native_disabled);
				// The signature lists two Feature arrays, enabled first and disabled second,
				// matching the order of the argument slots.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("construct.([Lcom/fasterxml/jackson/annotation/JsonFormat$Feature;[Lcom/fasterxml/jackson/annotation/JsonFormat$Feature;)Lcom/fasterxml/jackson/annotation/JsonFormat$Features;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeatures> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Whether the call succeeded or threw, each non-null array receives the Java
				// array's contents back, so writes made on the Java side show up in the managed
				// array, and then its local reference is freed; a null argument skips both steps.
				if (enabled != null) {
					if (enabled != null) JNIEnv.CopyArray (native_enabled, enabled);
					JNIEnv.DeleteLocalRef (native_enabled);
				}
				if (disabled != null) {
					if (disabled != null) JNIEnv.CopyArray (native_disabled, disabled);
					JNIEnv.DeleteLocalRef (native_disabled);
				}
				// Keeps both managed arrays reachable until cleanup has finished.
				GC.KeepAlive (enabled);
				GC.KeepAlive (disabled);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Features']/method[@name='empty' and count(parameter)=0]"
		[Register ("empty", "()Lcom/fasterxml/jackson/annotation/JsonFormat$Features;", "")]
		public static unsafe global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeatures Empty ()
		{
			const string __id = "empty.()Lcom/fasterxml/jackson/annotation/JsonFormat$Features;";
			try {
				// The Java static empty() takes no arguments, so no argument slots are allocated
				// and the returned Features reference is wrapped directly.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeatures> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for calls from Java into Get; it is built on first request by the handler
		/// method that Get's Register attribute names.
		/// </summary>
		static Delegate cb_get_Lcom_fasterxml_jackson_annotation_JsonFormat_Feature_;
#pragma warning disable 0169
		static Delegate GetGet_Lcom_fasterxml_jackson_annotation_JsonFormat_Feature_Handler ()
		{
			if (cb_get_Lcom_fasterxml_jackson_annotation_JsonFormat_Feature_ == null)
				cb_get_Lcom_fasterxml_jackson_annotation_JsonFormat_Feature_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Get_Lcom_fasterxml_jackson_annotation_JsonFormat_Feature_);
			return cb_get_Lcom_fasterxml_jackson_annotation_JsonFormat_Feature_;
		}

		/// <summary>
		/// Entry point used when Java calls get on an object whose managed peer may override Get.
		/// Receiver and feature are wrapped without taking ownership, and the boxed result goes
		/// back as a local handle.
		/// </summary>
		static IntPtr n_Get_Lcom_fasterxml_jackson_annotation_JsonFormat_Feature_ (IntPtr jnienv, IntPtr native__this, IntPtr native_f)
		{
			global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeatures __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeatures> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeature p0 = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeature> (native_f, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Get (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Features']/method[@name='get' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.annotation.JsonFormat.Feature']]"
		[Register ("get", "(Lcom/fasterxml/jackson/annotation/JsonFormat$Feature;)Ljava/lang/Boolean;", "GetGet_Lcom_fasterxml_jackson_annotation_JsonFormat_Feature_Handler")]
		public virtual unsafe global::Java.Lang.Boolean Get (global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeature f)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (f);
				// The Java method returns a boxed java.lang.Boolean, so the wrapped result can be
				// null as well as true or false; the returned local reference is handed to the
				// wrapper.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("get.(Lcom/fasterxml/jackson/annotation/JsonFormat$Feature;)Ljava/lang/Boolean;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps f alive so its handle stays valid until the call returns.
				GC.KeepAlive (f);
			}
		}

		/// <summary>
		/// Cached delegate for the With callback; like the other cb_ fields, it stays null until
		/// its handler is first asked for it.
		/// </summary>
		static Delegate cb_with_arrayLcom_fasterxml_jackson_annotation_JsonFormat_Feature_;
#pragma warning disable 0169
		static Delegate GetWith_arrayLcom_fasterxml_jackson_annotation_JsonFormat_Feature_Handler ()
		{
			if (cb_with_arrayLcom_fasterxml_jackson_annotation_JsonFormat_Feature_ == null)
				cb_with_arrayLcom_fasterxml_jackson_annotation_JsonFormat_Feature_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_With_arrayLcom_fasterxml_jackson_annotation_JsonFormat_Feature_);
			return cb_with_arrayLcom_fasterxml_jackson_annotation_JsonFormat_Feature_;
		}

		static IntPtr n_With_arrayLcom_fasterxml_jackson_annotation_JsonFormat_Feature_ (IntPtr jnienv, IntPtr native__this, IntPtr native_features)
		{
			global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeatures __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeatures> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the incoming Java array into a managed array. After With runs, the managed
			// contents are copied back, so any change an override makes to the array reaches the
			// Java caller's array.
			global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeature[] p0 = (global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeature[]) JNIEnv.GetArray (native_features, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeature));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.With (p0));
			// Skipped when p0 is null, so nothing is copied back.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_features);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Features']/method[@name='with' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.annotation.JsonFormat.Feature...']]"
		[Register ("with", "([Lcom/fasterxml/jackson/annotation/JsonFormat$Feature;)Lcom/fasterxml/jackson/annotation/JsonFormat$Features;", "GetWith_arrayLcom_fasterxml_jackson_annotation_JsonFormat_Feature_Handler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeatures With (params global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeature[] features)
		{
			// Because of params, callers can write With(a, b), which becomes a two-element Java
			// array; With() with no arguments passes an empty array.
			IntPtr native_features = JNIEnv.NewArray (features);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_features);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("with.([Lcom/fasterxml/jackson/annotation/JsonFormat$Feature;)Lcom/fasterxml/jackson/annotation/JsonFormat$Features;", this, __args);
				// The result is another Features object from the Java side, wrapped with ownership
				// of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeatures> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copy-back and release run even if the Java call throws; a null features array
				// skips both.
				if (features != null) {
					if (features != null) JNIEnv.CopyArray (native_features, features);
					JNIEnv.DeleteLocalRef (native_features);
				}
				// Keeps the managed array reachable until the copy-back has finished.
				GC.KeepAlive (features);
			}
		}

		/// <summary>
		/// Cached delegate for the WithOverrides callback, built on first request.
		/// </summary>
		static Delegate cb_withOverrides_Lcom_fasterxml_jackson_annotation_JsonFormat_Features_;
#pragma warning disable 0169
		static Delegate GetWithOverrides_Lcom_fasterxml_jackson_annotation_JsonFormat_Features_Handler ()
		{
			if (cb_withOverrides_Lcom_fasterxml_jackson_annotation_JsonFormat_Features_ == null)
				cb_withOverrides_Lcom_fasterxml_jackson_annotation_JsonFormat_Features_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithOverrides_Lcom_fasterxml_jackson_annotation_JsonFormat_Features_);
			return cb_withOverrides_Lcom_fasterxml_jackson_annotation_JsonFormat_Features_;
		}

		static IntPtr n_WithOverrides_Lcom_fasterxml_jackson_annotation_JsonFormat_Features_ (IntPtr jnienv, IntPtr native__this, IntPtr native_overrides)
		{
			global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeatures __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeatures> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeatures p0 = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeatures> (native_overrides, JniHandleOwnership.DoNotTransfer);
			// Both objects are wrapped without taking ownership, and the Features returned by the
			// managed method is handed back as a local JNI handle.
			return JNIEnv.ToLocalJniHandle (__this.WithOverrides (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Features']/method[@name='withOverrides' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.annotation.JsonFormat.Features']]"
		[Register ("withOverrides", "(Lcom/fasterxml/jackson/annotation/JsonFormat$Features;)Lcom/fasterxml/jackson/annotation/JsonFormat$Features;", "GetWithOverrides_Lcom_fasterxml_jackson_annotation_JsonFormat_Features_Handler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeatures WithOverrides (global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeatures overrides)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// overrides is passed as a single object argument; the finally block keeps it
				// alive so its handle remains valid during the call.
				__args [0] = new JniArgumentValue (overrides);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withOverrides.(Lcom/fasterxml/jackson/annotation/JsonFormat$Features;)Lcom/fasterxml/jackson/annotation/JsonFormat$Features;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeatures> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (overrides);
			}
		}

		/// <summary>
		/// Cached delegate for the Without callback, built on first request.
		/// </summary>
		static Delegate cb_without_arrayLcom_fasterxml_jackson_annotation_JsonFormat_Feature_;
#pragma warning disable 0169
		static Delegate GetWithout_arrayLcom_fasterxml_jackson_annotation_JsonFormat_Feature_Handler ()
		{
			if (cb_without_arrayLcom_fasterxml_jackson_annotation_JsonFormat_Feature_ == null)
				cb_without_arrayLcom_fasterxml_jackson_annotation_JsonFormat_Feature_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Without_arrayLcom_fasterxml_jackson_annotation_JsonFormat_Feature_);
			return cb_without_arrayLcom_fasterxml_jackson_annotation_JsonFormat_Feature_;
		}

		static IntPtr n_Without_arrayLcom_fasterxml_jackson_annotation_JsonFormat_Feature_ (IntPtr jnienv, IntPtr native__this, IntPtr native_features)
		{
			global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeatures __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeatures> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same array round trip as the With callback: the Java array is copied to a managed
			// one, the method is called, and the contents are copied back when the array is not
			// null.
			global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeature[] p0 = (global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeature[]) JNIEnv.GetArray (native_features, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeature));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Without (p0));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_features);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonFormat.Features']/method[@name='without' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.annotation.JsonFormat.Feature...']]"
		[Register ("without", "([Lcom/fasterxml/jackson/annotation/JsonFormat$Feature;)Lcom/fasterxml/jackson/annotation/JsonFormat$Features;", "GetWithout_arrayLcom_fasterxml_jackson_annotation_JsonFormat_Feature_Handler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeatures Without (params global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeature[] features)
		{
			// Mirrors With: the features become a Java array, the call runs, and the finally block
			// copies the contents back and frees the local reference.
			IntPtr native_features = JNIEnv.NewArray (features);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_features);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("without.([Lcom/fasterxml/jackson/annotation/JsonFormat$Feature;)Lcom/fasterxml/jackson/annotation/JsonFormat$Features;", this, __args);
				// As with With, the derived Features object comes from the Java side and is
				// wrapped with ownership of the returned reference.
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonFormatFeatures> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (features != null) {
					if (features != null) JNIEnv.CopyArray (native_features, features);
					JNIEnv.DeleteLocalRef (native_features);
				}
				// Keeps the managed features array reachable to the end of the call and its
				// cleanup.
				GC.KeepAlive (features);
			}
		}

	}
}
