/*
 * Gives managed code a typed handle on a Java object that implements the ObjectIdResolver
 * interface, and lets Java call back into managed implementations of the same interface. The
 * constructor first checks the handle against the interface type, then keeps the object's concrete
 * class as a global reference in class_ref. Each outgoing call looks up its method ID on that
 * class once, caches it in a per-instance field, packs its arguments as JNI values and invokes
 * through Handle. In the other direction, each static n_ method is wrapped in a lazily created,
 * cached delegate by its Get...Handler companion; the n_ method finds the managed peer for the
 * incoming handle and forwards to the matching interface member. Dispose releases class_ref before
 * the base object is released.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fasterxml.Jackson.Annotation {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/interface[@name='ObjectIdResolver']"
	[global::Android.Runtime.Register ("com/fasterxml/jackson/annotation/ObjectIdResolver", DoNotGenerateAcw=true)]
	internal class IObjectIdResolverInvoker : global::Java.Lang.Object, global::Com.Fasterxml.Jackson.Annotation.IObjectIdResolver {
		/// <summary>
		/// Binding metadata for the Java interface type; it supplies both the interface class
		/// handle that Validate checks against and the managed type that ThresholdType reports.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/annotation/ObjectIdResolver", typeof (IObjectIdResolverInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not the interface class;
		/// every method ID is resolved against it, and it stays held until Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the interface's own class, used here only to test that an incoming object
		/// implements it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the concrete class kept by the constructor rather than the interface class
			// held by _members.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Fasterxml.Jackson.Annotation.IObjectIdResolver GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.IObjectIdResolver> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so an object of the wrong Java type is rejected
		/// with an InvalidCastException naming its actual class before any wrapper state is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.fasterxml.jackson.annotation.ObjectIdResolver"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference before the base releases the object handle; zeroing the
		/// field makes a repeated Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IObjectIdResolverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid within the current JNI
			// frame, so it is promoted to a global reference for the wrapper's lifetime and the
			// local one is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		/// <summary>
		/// Callback delegate shared by all instances; it stays null until the handler is first
		/// requested.
		/// </summary>
		static Delegate cb_bindItem_Lcom_fasterxml_jackson_annotation_ObjectIdGenerator_IdKey_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetBindItem_Lcom_fasterxml_jackson_annotation_ObjectIdGenerator_IdKey_Ljava_lang_Object_Handler ()
		{
			// Builds the delegate only on the first request; later requests return the same
			// object.
			if (cb_bindItem_Lcom_fasterxml_jackson_annotation_ObjectIdGenerator_IdKey_Ljava_lang_Object_ == null)
				cb_bindItem_Lcom_fasterxml_jackson_annotation_ObjectIdGenerator_IdKey_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_BindItem_Lcom_fasterxml_jackson_annotation_ObjectIdGenerator_IdKey_Ljava_lang_Object_);
			return cb_bindItem_Lcom_fasterxml_jackson_annotation_ObjectIdGenerator_IdKey_Ljava_lang_Object_;
		}

		/// <summary>
		/// Entry point for Java calling bindItem on a managed implementation. The incoming handles
		/// belong to the JNI call, so each is looked up with DoNotTransfer and none is freed here.
		/// </summary>
		static void n_BindItem_Lcom_fasterxml_jackson_annotation_ObjectIdGenerator_IdKey_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Fasterxml.Jackson.Annotation.IObjectIdResolver __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.IObjectIdResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Fasterxml.Jackson.Annotation.ObjectIdGenerator.IdKey? p0 = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.ObjectIdGenerator.IdKey> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.BindItem (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the bindItem method ID; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_bindItem_Lcom_fasterxml_jackson_annotation_ObjectIdGenerator_IdKey_Ljava_lang_Object_;
		public unsafe void BindItem (global::Com.Fasterxml.Jackson.Annotation.ObjectIdGenerator.IdKey? p0, global::Java.Lang.Object? p1)
		{
			// The JNI signature string must match the Java method's parameter and return types
			// exactly, or the method lookup fails.
			if (id_bindItem_Lcom_fasterxml_jackson_annotation_ObjectIdGenerator_IdKey_Ljava_lang_Object_ == IntPtr.Zero)
				id_bindItem_Lcom_fasterxml_jackson_annotation_ObjectIdGenerator_IdKey_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "bindItem", "(Lcom/fasterxml/jackson/annotation/ObjectIdGenerator$IdKey;Ljava/lang/Object;)V");
			// The argument block lives on the stack only for the duration of this call.
			JValue* __args = stackalloc JValue [2];
			// A null managed argument reaches Java as a null reference, passed as a zero handle.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_bindItem_Lcom_fasterxml_jackson_annotation_ObjectIdGenerator_IdKey_Ljava_lang_Object_, __args);
		}

		static Delegate cb_canUseFor_Lcom_fasterxml_jackson_annotation_ObjectIdResolver_;
#pragma warning disable 0169
		static Delegate GetCanUseFor_Lcom_fasterxml_jackson_annotation_ObjectIdResolver_Handler ()
		{
			if (cb_canUseFor_Lcom_fasterxml_jackson_annotation_ObjectIdResolver_ == null)
				cb_canUseFor_Lcom_fasterxml_jackson_annotation_ObjectIdResolver_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_CanUseFor_Lcom_fasterxml_jackson_annotation_ObjectIdResolver_);
			return cb_canUseFor_Lcom_fasterxml_jackson_annotation_ObjectIdResolver_;
		}

		/// <summary>
		/// Java-to-managed path for canUseFor; the boolean from the managed implementation goes
		/// straight back as the JNI return value.
		/// </summary>
		static bool n_CanUseFor_Lcom_fasterxml_jackson_annotation_ObjectIdResolver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fasterxml.Jackson.Annotation.IObjectIdResolver __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.IObjectIdResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Fasterxml.Jackson.Annotation.IObjectIdResolver p0 = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.IObjectIdResolver> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.CanUseFor (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_canUseFor_Lcom_fasterxml_jackson_annotation_ObjectIdResolver_;
		public unsafe bool CanUseFor (global::Com.Fasterxml.Jackson.Annotation.IObjectIdResolver? p0)
		{
			if (id_canUseFor_Lcom_fasterxml_jackson_annotation_ObjectIdResolver_ == IntPtr.Zero)
				id_canUseFor_Lcom_fasterxml_jackson_annotation_ObjectIdResolver_ = JNIEnv.GetMethodID (class_ref, "canUseFor", "(Lcom/fasterxml/jackson/annotation/ObjectIdResolver;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The boolean arrives directly from Java, so no reference needs to be wrapped or
			// released.
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_canUseFor_Lcom_fasterxml_jackson_annotation_ObjectIdResolver_, __args);
			return __ret;
		}

		static Delegate cb_newForDeserialization_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetNewForDeserialization_Ljava_lang_Object_Handler ()
		{
			if (cb_newForDeserialization_Ljava_lang_Object_ == null)
				cb_newForDeserialization_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_NewForDeserialization_Ljava_lang_Object_);
			return cb_newForDeserialization_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java-to-managed path for newForDeserialization; ToLocalJniHandle turns the managed
		/// result into a new local reference, which Java receives as the return value.
		/// </summary>
		static IntPtr n_NewForDeserialization_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fasterxml.Jackson.Annotation.IObjectIdResolver __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.IObjectIdResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Fasterxml.Jackson.Annotation.IObjectIdResolver __ret = __this.NewForDeserialization (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_newForDeserialization_Ljava_lang_Object_;
		public unsafe global::Com.Fasterxml.Jackson.Annotation.IObjectIdResolver NewForDeserialization (global::Java.Lang.Object? p0)
		{
			if (id_newForDeserialization_Ljava_lang_Object_ == IntPtr.Zero)
				id_newForDeserialization_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "newForDeserialization", "(Ljava/lang/Object;)Lcom/fasterxml/jackson/annotation/ObjectIdResolver;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// TransferLocalRef hands the returned local reference to the wrapper, which then owns
			// it, so this method does not delete it separately.
			return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.IObjectIdResolver> (JNIEnv.CallObjectMethod (Handle, id_newForDeserialization_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate cb_resolveId_Lcom_fasterxml_jackson_annotation_ObjectIdGenerator_IdKey_;
#pragma warning disable 0169
		static Delegate GetResolveId_Lcom_fasterxml_jackson_annotation_ObjectIdGenerator_IdKey_Handler ()
		{
			if (cb_resolveId_Lcom_fasterxml_jackson_annotation_ObjectIdGenerator_IdKey_ == null)
				cb_resolveId_Lcom_fasterxml_jackson_annotation_ObjectIdGenerator_IdKey_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ResolveId_Lcom_fasterxml_jackson_annotation_ObjectIdGenerator_IdKey_);
			return cb_resolveId_Lcom_fasterxml_jackson_annotation_ObjectIdGenerator_IdKey_;
		}

		/// <summary>
		/// Same shape as the newForDeserialization callback: the looked-up IdKey is passed to
		/// ResolveId and the resulting object goes back to Java as a fresh local reference.
		/// </summary>
		static IntPtr n_ResolveId_Lcom_fasterxml_jackson_annotation_ObjectIdGenerator_IdKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fasterxml.Jackson.Annotation.IObjectIdResolver __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.IObjectIdResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Fasterxml.Jackson.Annotation.ObjectIdGenerator.IdKey? p0 = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.ObjectIdGenerator.IdKey> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object __ret = __this.ResolveId (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_resolveId_Lcom_fasterxml_jackson_annotation_ObjectIdGenerator_IdKey_;
		public unsafe global::Java.Lang.Object? ResolveId (global::Com.Fasterxml.Jackson.Annotation.ObjectIdGenerator.IdKey? p0)
		{
			if (id_resolveId_Lcom_fasterxml_jackson_annotation_ObjectIdGenerator_IdKey_ == IntPtr.Zero)
				id_resolveId_Lcom_fasterxml_jackson_annotation_ObjectIdGenerator_IdKey_ = JNIEnv.GetMethodID (class_ref, "resolveId", "(Lcom/fasterxml/jackson/annotation/ObjectIdGenerator$IdKey;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The result is declared nullable, so a null returned by the Java method comes back as
			// null instead of a wrapper.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_resolveId_Lcom_fasterxml_jackson_annotation_ObjectIdGenerator_IdKey_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
