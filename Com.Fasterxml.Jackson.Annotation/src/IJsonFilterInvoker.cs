/*
 * Wraps a Java object that implements Jackson's JsonFilter annotation interface, so managed code
 * can call its value, annotationType, equals, hashCode and toString through JNI. The constructor
 * checks the handle against the interface class. It then holds a global reference to the object's
 * own runtime class, and each call looks up its Java method ID against that class on first use and
 * caches it in a per-instance field. The static n_ methods run the other way: given a Java
 * receiver, they find its managed peer, call the matching managed method and hand the result back
 * as a JNI handle, with their delegates built once and kept in static fields. Dispose releases the
 * class reference before the base object is released.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fasterxml.Jackson.Annotation {
	
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/interface[@name='JsonFilter']"
	[global::Android.Runtime.Register ("com/fasterxml/jackson/annotation/JsonFilter", DoNotGenerateAcw=true)]
	internal class IJsonFilterInvoker : global::Java.Lang.Object, global::Com.Fasterxml.Jackson.Annotation.IJsonFilter {
		/// <summary>
		/// Binds to the Java interface class by its JNI name; java_class_ref reads the class handle
		/// from here, and Validate uses that handle for its instance check.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/annotation/JsonFilter", typeof (IJsonFilterInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Returns the per-instance class of the wrapped object, not the interface class, so
			// the value is zero once Dispose has run.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, created in the constructor and
		/// released in Dispose; every method ID below is looked up against it.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Fasterxml.Jackson.Annotation.IJsonFilter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// Wraps the raw handle, or finds its existing managed peer; transfer states whether
			// ownership of that JNI reference passes to the wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.IJsonFilter> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the base-constructor argument, so a handle whose object does not
			// implement JsonFilter throws InvalidCastException before any wrapper is built; the
			// message names the object's actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.fasterxml.jackson.annotation.JsonFilter'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference at most once, because zeroing it afterwards makes
			// a second Dispose skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IJsonFilterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is only valid within the current JNI
			// frame, so it is promoted to a global one, and the local is dropped at once so it
			// does not linger in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_value;
#pragma warning disable 0169
		static Delegate GetValueHandler ()
		{
			// Builds the marshalling delegate on first request and returns the same instance
			// afterwards; the PP_L shape takes env and receiver pointers and returns an object
			// handle.
			if (cb_value == null)
				cb_value = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Value);
			return cb_value;
		}

		static IntPtr n_Value (IntPtr jnienv, IntPtr native__this)
		{
			// Wraps the Java receiver without taking ownership, since the JNI caller still owns
			// that reference, and the managed string result goes back as a new Java string.
			global::Com.Fasterxml.Jackson.Annotation.IJsonFilter __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.IJsonFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Value ());
		}
#pragma warning restore 0169

		IntPtr id_value;
		public unsafe string Value ()
		{
			// A zero ID means the method has not been looked up yet; the lookup uses the name plus
			// the JNI signature, here no arguments and a java.lang.String result.
			if (id_value == IntPtr.Zero)
				id_value = JNIEnv.GetMethodID (class_ref, "value", "()Ljava/lang/String;");
			// TransferLocalRef lets GetString release the local reference returned by the call
			// once it has read the characters.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_value), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_annotationType;
#pragma warning disable 0169
		static Delegate GetAnnotationTypeHandler ()
		{
			if (cb_annotationType == null)
				cb_annotationType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AnnotationType);
			return cb_annotationType;
		}

		static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fasterxml.Jackson.Annotation.IJsonFilter __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.IJsonFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed Class result into a local handle that the Java
			// caller receives.
			return JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
		}
#pragma warning restore 0169

		IntPtr id_annotationType;
		public unsafe global::Java.Lang.Class AnnotationType ()
		{
			if (id_annotationType == IntPtr.Zero)
				id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetEquals_Ljava_lang_Object_Handler ()
		{
			if (cb_equals_Ljava_lang_Object_ == null)
				cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Equals_Ljava_lang_Object_);
			return cb_equals_Ljava_lang_Object_;
		}

		static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
		{
			global::Com.Fasterxml.Jackson.Annotation.IJsonFilter __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.IJsonFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is also wrapped without taking ownership, because the reference still
			// belongs to the JNI caller.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
			return __this.Equals (p0);
		}
#pragma warning restore 0169

		IntPtr id_equals_Ljava_lang_Object_;
		public unsafe bool Equals (global::Java.Lang.Object obj)
		{
			if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
				id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
			// One stack slot holds the single argument, and the JValue carries obj's handle into
			// the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (obj);
			return JNIEnv.CallBooleanMethod (Handle, id_equals_Ljava_lang_Object_, __args);
		}

		static Delegate cb_hashCode;
#pragma warning disable 0169
		static Delegate GetGetHashCodeHandler ()
		{
			if (cb_hashCode == null)
				cb_hashCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHashCode);
			return cb_hashCode;
		}

		static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fasterxml.Jackson.Annotation.IJsonFilter __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.IJsonFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetHashCode ();
		}
#pragma warning restore 0169

		IntPtr id_hashCode;
		public unsafe int GetHashCode ()
		{
			if (id_hashCode == IntPtr.Zero)
				id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
			// The hash is computed by the Java object's own hashCode, not by the managed wrapper.
			return JNIEnv.CallIntMethod (Handle, id_hashCode);
		}

		static Delegate cb_toString;
#pragma warning disable 0169
		static Delegate GetToStringHandler ()
		{
			if (cb_toString == null)
				cb_toString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToString);
			return cb_toString;
		}

		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fasterxml.Jackson.Annotation.IJsonFilter __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.IJsonFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ToString ());
		}
#pragma warning restore 0169

		IntPtr id_toString;
		public unsafe string ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			// Same lookup-then-call pattern as Value, with the returned Java string copied into a
			// managed string and its local reference released.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
		}

	}
}
