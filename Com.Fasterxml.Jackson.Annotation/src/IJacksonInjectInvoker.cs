/*
 * Gives managed code a way to call a Java object that implements the
 * com.fasterxml.jackson.annotation.JacksonInject annotation interface. The constructor first
 * checks the handle's Java type. It then keeps a global reference to the object's runtime class.
 * Each instance method looks up a JNI method ID on that class the first time it runs, caches it in
 * its own field, and calls the Java method through JNIEnv. The static n_ callbacks work the other
 * way: given a Java this pointer, they find the managed peer, call the matching interface member
 * and turn the result back into a JNI value. Each Get...Handler creates its delegate on first
 * request and then reuses it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fasterxml.Jackson.Annotation
{
    [global::Android.Runtime.Register ("com/fasterxml/jackson/annotation/JacksonInject", DoNotGenerateAcw=true)]
    internal class IJacksonInjectInvoker : global::Java.Lang.Object, global::Com.Fasterxml.Jackson.Annotation.IJacksonInject, global::Java.Lang.Annotation.IAnnotation {

		/// <summary>
		/// Peer metadata shared by all instances. java_class_ref reads the JacksonInject class
		/// handle from it, and Validate uses that handle for the type check.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/annotation/JacksonInject", typeof (IJacksonInjectInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Returns the per-instance runtime class rather than the interface class, so after
			// Dispose this is IntPtr.Zero.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, taken in the constructor
		/// and released in Dispose. Every method-ID lookup below runs against it.
		/// </summary>
		private IntPtr class_ref;

		public static new global::Com.Fasterxml.Jackson.Annotation.IJacksonInject GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.IJacksonInject> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument. A handle whose object is not a JacksonInject
		/// therefore fails with InvalidCastException, naming the object's Java class, before the
		/// base class takes ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref)) {
				throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type 'com.fasterxml.jackson.annotation.JacksonInject'.",
				                                                   JNIEnv.GetClassNameFromInstance (handle)));
			}
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference once and then zeroes it, so a second Dispose call
			// skips the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IJacksonInjectInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only for the current JNI
			// frame. It is promoted to a global reference for the wrapper's lifetime, and the
			// local one is freed straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_useInput;
		static Delegate GetUseInputHandler ()
		{
			// The delegate is made on first request and then reused. The _JniMarshal_PP_L cast
			// fixes the native shape: env, this, and an object return.
			if (cb_useInput == null)
				cb_useInput = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_UseInput);
			return cb_useInput;
		}

		static IntPtr n_UseInput (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this handle belongs to the Java caller, so the
			// lookup must not take it over or free it. The returned OptBoolean wrapper is turned
			// into a new local JNI handle for the caller.
			global::Com.Fasterxml.Jackson.Annotation.IJacksonInject __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.IJacksonInject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.UseInput ());
		}

		IntPtr id_useInput;
		public global::Com.Fasterxml.Jackson.Annotation.OptBoolean? UseInput ()
		{
			// The method ID is cached per instance and looked up only on the first call; zero
			// means not yet resolved. The call returns a local reference, and TransferLocalRef
			// hands it to the new wrapper to own.
			if (id_useInput == IntPtr.Zero)
				id_useInput = JNIEnv.GetMethodID (class_ref, "useInput", "()Lcom/fasterxml/jackson/annotation/OptBoolean;");
			return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.OptBoolean> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_useInput), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_value;
		static Delegate GetValueHandler ()
		{
			if (cb_value == null)
				cb_value = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Value);
			return cb_value;
		}

		static IntPtr n_Value (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fasterxml.Jackson.Annotation.IJacksonInject __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.IJacksonInject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A string result needs a new Java string rather than a handle conversion, so
			// NewString builds one from the managed result.
			return JNIEnv.NewString (__this.Value ());
		}

		IntPtr id_value;
		public string? Value ()
		{
			if (id_value == IntPtr.Zero)
				id_value = JNIEnv.GetMethodID (class_ref, "value", "()Ljava/lang/String;");
			// GetString copies the Java string into a managed string and, through
			// TransferLocalRef, takes over the local reference returned by the call.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_value), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_annotationType;
		static Delegate GetAnnotationTypeHandler ()
		{
			if (cb_annotationType == null)
				cb_annotationType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AnnotationType);
			return cb_annotationType;
		}

		static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fasterxml.Jackson.Annotation.IJacksonInject __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.IJacksonInject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
		}

		IntPtr id_annotationType;
		public global::Java.Lang.Class? AnnotationType ()
		{
			if (id_annotationType == IntPtr.Zero)
				id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_equals_Ljava_lang_Object_;
		static Delegate GetEquals_Ljava_lang_Object_Handler ()
		{
			if (cb_equals_Ljava_lang_Object_ == null)
				cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Equals_Ljava_lang_Object_);
			return cb_equals_Ljava_lang_Object_;
		}

		static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
		{
			global::Com.Fasterxml.Jackson.Annotation.IJacksonInject __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.IJacksonInject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument stays owned by the Java caller. A zero handle gives a null wrapper,
			// which is passed on to Equals.
			global::Java.Lang.Object? obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
			return __this.Equals (obj);
		}

		IntPtr id_equals_Ljava_lang_Object_;
		public unsafe bool Equals (global::Java.Lang.Object? obj)
		{
			if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
				id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
			// One JNI argument slot on the stack. A null obj is sent as IntPtr.Zero, which Java
			// receives as null.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_equals_Ljava_lang_Object_, __args);
		}

		static Delegate cb_hashCode;
		static Delegate GetGetHashCodeHandler ()
		{
			if (cb_hashCode == null)
				cb_hashCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHashCode);
			return cb_hashCode;
		}

		static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fasterxml.Jackson.Annotation.IJacksonInject __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.IJacksonInject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetHashCode ();
		}

		IntPtr id_hashCode;
		public unsafe int GetHashCode ()
		{
			if (id_hashCode == IntPtr.Zero)
				id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
			// hashCode returns a primitive int, so no reference handling is needed, unlike the
			// object-returning calls.
			return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_hashCode);
		}

		static Delegate cb_toString;
		static Delegate GetToStringHandler ()
		{
			if (cb_toString == null)
				cb_toString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToString);
			return cb_toString;
		}

		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fasterxml.Jackson.Annotation.IJacksonInject __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.IJacksonInject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ToString ());
		}

		IntPtr id_toString;
		public unsafe string? ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_toString), JniHandleOwnership.TransferLocalRef);
		}
	}
}
