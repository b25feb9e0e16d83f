/*
 * Wraps a Java resolver class so C# can construct it, call its four methods and subclass it.
 * Outgoing calls go through _members, which finds each Java method by a name-plus-signature key
 * and invokes it on this object's Java peer. Incoming calls, made by Java when a managed subclass
 * overrides a method, enter through the static n_ methods. Their delegates are built once by the
 * Get…Handler methods and kept in the cb_ fields, and each one wraps the JNI handles and forwards
 * to the public virtual method.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Fasterxml.Jackson.Annotation {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='SimpleObjectIdResolver']"
	[global::Android.Runtime.Register ("com/fasterxml/jackson/annotation/SimpleObjectIdResolver", DoNotGenerateAcw=true)]
	public class SimpleObjectIdResolver : global::Java.Lang.Object, global::Com.Fasterxml.Jackson.Annotation.IObjectIdResolver {
		/// <summary>
		/// Callback delegates for the four overridable methods, null until the matching Get…Handler
		/// first runs and then reused.
		/// </summary>
		static Delegate cb_bindItem_Lcom_fasterxml_jackson_annotation_ObjectIdGenerator_IdKey_Ljava_lang_Object_;
		static Delegate cb_canUseFor_Lcom_fasterxml_jackson_annotation_ObjectIdResolver_;
		static Delegate cb_newForDeserialization_Ljava_lang_Object_;
		static Delegate cb_resolveId_Lcom_fasterxml_jackson_annotation_ObjectIdGenerator_IdKey_;
		/// <summary>
		/// Holds the Java class reference and the field and method lookup tables used by every
		/// field access, constructor and method call below; typeof links the Java name to this
		/// type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/annotation/SimpleObjectIdResolver", typeof (SimpleObjectIdResolver));
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='SimpleObjectIdResolver']/field[@name='_items']"
		[Register ("_items")]
		protected IDictionary Items {
			// Each read fetches the field again and hands the new local reference to
			// JavaDictionary with TransferLocalRef, so the wrapper owns it and the getter must not
			// delete it.
			get {
				const string __id = "_items.Ljava/util/Map;";
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaDictionary.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "_items.Ljava/util/Map;";
				// The setter owns the local reference ToLocalJniHandle returns, so the finally
				// block deletes it even if SetValue throws; the Java field keeps its own reference
				// to the map.
				IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	
		/// <summary>
		/// Raw Java class handle from _members; callers borrow it and must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
	
		/// <summary>
		/// Points the Java.Lang.Object base at this class's lookup table for its JNI work.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	
		/// <summary>
		/// Report the Java class and managed type this binding was generated for, both read from
		/// _members.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
	
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	
		/// <summary>
		/// Runtime path for wrapping an existing Java object; transfer says whether this wrapper
		/// takes ownership of javaReference, and no Java constructor runs.
		/// </summary>
		protected SimpleObjectIdResolver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='SimpleObjectIdResolver']/constructor[@name='SimpleObjectIdResolver' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SimpleObjectIdResolver () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached, so returning here avoids
			// creating a second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
	
			const string __id = "()V";
			// Passing the runtime type lets a managed subclass get an instance of its own
			// registered Java class; the ()V key selects the no-argument constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle must be set before FinishCreateInstance, which completes construction on
			// the Java object this instance now refers to.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	
	
		/// <summary>
		/// Builds the bindItem callback delegate on first request, then returns the cached one; the
		/// runtime finds this method by the name in BindItem's Register attribute when a subclass
		/// overrides BindItem.
		/// </summary>
		static Delegate GetBindItem_Lcom_fasterxml_jackson_annotation_ObjectIdGenerator_IdKey_Ljava_lang_Object_Handler ()
		{
			if (cb_bindItem_Lcom_fasterxml_jackson_annotation_ObjectIdGenerator_IdKey_Ljava_lang_Object_ == null)
				cb_bindItem_Lcom_fasterxml_jackson_annotation_ObjectIdGenerator_IdKey_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_BindItem_Lcom_fasterxml_jackson_annotation_ObjectIdGenerator_IdKey_Ljava_lang_Object_);
			return cb_bindItem_Lcom_fasterxml_jackson_annotation_ObjectIdGenerator_IdKey_Ljava_lang_Object_;
		}
	
		/// <summary>
		/// Java calls this when bindItem runs on a managed subclass. Handles are wrapped with
		/// DoNotTransfer because the Java caller still owns them, and the call goes through virtual
		/// BindItem so the override runs. A zero ob handle arrives as null.
		/// </summary>
		static void n_BindItem_Lcom_fasterxml_jackson_annotation_ObjectIdGenerator_IdKey_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id, IntPtr native_ob)
		{
			global::Com.Fasterxml.Jackson.Annotation.SimpleObjectIdResolver __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.SimpleObjectIdResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Fasterxml.Jackson.Annotation.ObjectIdGenerator.IdKey? id = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.ObjectIdGenerator.IdKey> (native_id, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? ob = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_ob, JniHandleOwnership.DoNotTransfer);
			__this.BindItem (id, ob);
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='SimpleObjectIdResolver']/method[@name='bindItem' and count(parameter)=2 and parameter[1][@type='com.fasterxml.jackson.annotation.ObjectIdGenerator.IdKey'] and parameter[2][@type='java.lang.Object']]"
		[Register ("bindItem", "(Lcom/fasterxml/jackson/annotation/ObjectIdGenerator$IdKey;Ljava/lang/Object;)V", "GetBindItem_Lcom_fasterxml_jackson_annotation_ObjectIdGenerator_IdKey_Ljava_lang_Object_Handler")]
		public virtual unsafe void BindItem (global::Com.Fasterxml.Jackson.Annotation.ObjectIdGenerator.IdKey? id, global::Java.Lang.Object? ob)
		{
			// Key is the Java method name, a dot, then the JNI signature; it must match the Java
			// declaration.
			const string __id = "bindItem.(Lcom/fasterxml/jackson/annotation/ObjectIdGenerator$IdKey;Ljava/lang/Object;)V";
			try {
				// Arguments go in Java parameter order; null is sent as a zero handle, which Java
				// receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (id == null ? IntPtr.Zero : ((global::Java.Lang.Object) id).Handle);
				__args [1] = new JniArgumentValue ((ob == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ob).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive holds id and ob reachable until the Java call is over, so no wrapper
				// can be finalized and release its Java reference while its raw handle sits in
				// __args.
				global::System.GC.KeepAlive (id);
				global::System.GC.KeepAlive (ob);
			}
		}
	
		/// <summary>
		/// Same cache-on-first-use pattern, for canUseFor with a bool-returning delegate.
		/// </summary>
		static Delegate GetCanUseFor_Lcom_fasterxml_jackson_annotation_ObjectIdResolver_Handler ()
		{
			if (cb_canUseFor_Lcom_fasterxml_jackson_annotation_ObjectIdResolver_ == null)
				cb_canUseFor_Lcom_fasterxml_jackson_annotation_ObjectIdResolver_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_CanUseFor_Lcom_fasterxml_jackson_annotation_ObjectIdResolver_);
			return cb_canUseFor_Lcom_fasterxml_jackson_annotation_ObjectIdResolver_;
		}
	
		/// <summary>
		/// Wrapping the argument as IObjectIdResolver lets a Java object with no managed class of
		/// its own be reached through an interface wrapper; CanUseFor's bool goes straight back to
		/// Java.
		/// </summary>
		static bool n_CanUseFor_Lcom_fasterxml_jackson_annotation_ObjectIdResolver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resolverType)
		{
			global::Com.Fasterxml.Jackson.Annotation.SimpleObjectIdResolver __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.SimpleObjectIdResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Fasterxml.Jackson.Annotation.IObjectIdResolver? resolverType = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.IObjectIdResolver> (native_resolverType, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.CanUseFor (resolverType);
			return __ret;
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='SimpleObjectIdResolver']/method[@name='canUseFor' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.annotation.ObjectIdResolver']]"
		[Register ("canUseFor", "(Lcom/fasterxml/jackson/annotation/ObjectIdResolver;)Z", "GetCanUseFor_Lcom_fasterxml_jackson_annotation_ObjectIdResolver_Handler")]
		public virtual unsafe bool CanUseFor (global::Com.Fasterxml.Jackson.Annotation.IObjectIdResolver? resolverType)
		{
			const string __id = "canUseFor.(Lcom/fasterxml/jackson/annotation/ObjectIdResolver;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Reading Handle needs the cast to Java.Lang.Object. An IObjectIdResolver
				// implementation that is not a Java.Lang.Object subclass therefore throws
				// InvalidCastException here, before any Java call.
				__args [0] = new JniArgumentValue (resolverType == null ? IntPtr.Zero : ((global::Java.Lang.Object) resolverType).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (resolverType);
			}
		}
	
		/// <summary>
		/// Caches the newForDeserialization delegate; its delegate type is shared with resolveId's
		/// handler.
		/// </summary>
		static Delegate GetNewForDeserialization_Ljava_lang_Object_Handler ()
		{
			if (cb_newForDeserialization_Ljava_lang_Object_ == null)
				cb_newForDeserialization_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_NewForDeserialization_Ljava_lang_Object_);
			return cb_newForDeserialization_Ljava_lang_Object_;
		}
	
		/// <summary>
		/// The managed result becomes a new local reference returned to Java; a null result becomes
		/// a zero handle, which Java sees as null.
		/// </summary>
		static IntPtr n_NewForDeserialization_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Fasterxml.Jackson.Annotation.SimpleObjectIdResolver __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.SimpleObjectIdResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? context = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Com.Fasterxml.Jackson.Annotation.IObjectIdResolver __ret = __this.NewForDeserialization (context);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='SimpleObjectIdResolver']/method[@name='newForDeserialization' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("newForDeserialization", "(Ljava/lang/Object;)Lcom/fasterxml/jackson/annotation/ObjectIdResolver;", "GetNewForDeserialization_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.Annotation.IObjectIdResolver? NewForDeserialization (global::Java.Lang.Object? context)
		{
			const string __id = "newForDeserialization.(Ljava/lang/Object;)Lcom/fasterxml/jackson/annotation/ObjectIdResolver;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// GetObject takes over the returned local reference through TransferLocalRef, so
				// nothing is deleted here, and a zero reference yields null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.IObjectIdResolver> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}
	
		/// <summary>
		/// Caches the resolveId delegate in the same way.
		/// </summary>
		static Delegate GetResolveId_Lcom_fasterxml_jackson_annotation_ObjectIdGenerator_IdKey_Handler ()
		{
			if (cb_resolveId_Lcom_fasterxml_jackson_annotation_ObjectIdGenerator_IdKey_ == null)
				cb_resolveId_Lcom_fasterxml_jackson_annotation_ObjectIdGenerator_IdKey_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ResolveId_Lcom_fasterxml_jackson_annotation_ObjectIdGenerator_IdKey_);
			return cb_resolveId_Lcom_fasterxml_jackson_annotation_ObjectIdGenerator_IdKey_;
		}
	
		/// <summary>
		/// Same flow as the newForDeserialization entry point, but the argument is wrapped as
		/// ObjectIdGenerator.IdKey and the result may be any Java object.
		/// </summary>
		static IntPtr n_ResolveId_Lcom_fasterxml_jackson_annotation_ObjectIdGenerator_IdKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			global::Com.Fasterxml.Jackson.Annotation.SimpleObjectIdResolver __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.SimpleObjectIdResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Fasterxml.Jackson.Annotation.ObjectIdGenerator.IdKey? id = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.ObjectIdGenerator.IdKey> (native_id, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object __ret = __this.ResolveId (id);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='SimpleObjectIdResolver']/method[@name='resolveId' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.annotation.ObjectIdGenerator.IdKey']]"
		[Register ("resolveId", "(Lcom/fasterxml/jackson/annotation/ObjectIdGenerator$IdKey;)Ljava/lang/Object;", "GetResolveId_Lcom_fasterxml_jackson_annotation_ObjectIdGenerator_IdKey_Handler")]
		public virtual unsafe global::Java.Lang.Object? ResolveId (global::Com.Fasterxml.Jackson.Annotation.ObjectIdGenerator.IdKey? id)
		{
			const string __id = "resolveId.(Lcom/fasterxml/jackson/annotation/ObjectIdGenerator$IdKey;)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (id == null ? IntPtr.Zero : ((global::Java.Lang.Object) id).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result comes back as a plain Java.Lang.Object; a caller that needs a
				// specific bound type must convert it, for example with JavaCast.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps id alive until the Java call has finished.
				global::System.GC.KeepAlive (id);
			}
		}
	
	}
}
