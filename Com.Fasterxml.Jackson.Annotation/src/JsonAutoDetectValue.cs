/*
 * Wraps the Java class com.fasterxml.jackson.annotation.JsonAutoDetect$Value so that C# code can
 * call its static factories, read its five visibility settings and derive changed copies through
 * JNI. Every call goes through the shared `_members` table, which finds Java methods and fields by
 * the "name.signature" strings held in each `__id` constant. Managed wrappers are built from
 * returned JNI handles with `GetObject`, and `GC.KeepAlive` keeps argument wrappers reachable
 * until each call returns. Each cached delegate and `n_` method pair lets Java call back into an
 * overriding C# member, and the Register attributes link that pair to its member by name.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Fasterxml.Jackson.Annotation {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonAutoDetect.Value']"
	[global::Android.Runtime.Register ("com/fasterxml/jackson/annotation/JsonAutoDetect$Value", DoNotGenerateAcw=true)]
	public class JsonAutoDetectValue : global::Java.Lang.Object, global::Com.Fasterxml.Jackson.Annotation.IJacksonAnnotationValue, global::Java.IO.ISerializable {
		/// <summary>
		/// One member table per wrapped Java class, keyed by the JNI class name; it resolves the
		/// Java class on demand and caches method and field IDs under each `__id` string, so every
		/// member below shares these lookups.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/annotation/JsonAutoDetect$Value", typeof (JsonAutoDetectValue));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the member table so it always refers to the
		/// same class object the instance and static calls use.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's own member table, so base-class JNI work
		/// resolves members against JsonAutoDetect$Value rather than java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class this wrapper stands for; it returns the same handle as
		/// `class_ref`, so the base class and this wrapper agree on one class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type the member table was built for, which is this wrapper type; the
		/// base class reads it together with `ThresholdClass` to know which Java class and C# type
		/// pair it is dealing with.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object rather than creating one; `transfer` tells the base class
		/// whether this wrapper now owns `javaReference` and must release it. `GetObject` reaches
		/// this constructor when it needs a new wrapper for a returned handle.
		/// </summary>
		protected JsonAutoDetectValue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached callback for Java calls to getCreatorVisibility; it stays null until the handler
		/// below first runs, then holds one delegate reused for every later request.
		/// </summary>
		static Delegate? cb_getCreatorVisibility;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on `CreatorVisibility` names this method, so the runtime can
		/// fetch the delegate when it binds native methods for a managed subclass.
		/// </summary>
		static Delegate GetGetCreatorVisibilityHandler ()
		{
			// Builds the delegate only on the first call; `JNINativeWrapper.CreateDelegate` wraps
			// `n_GetCreatorVisibility` so that a managed exception thrown inside it is handled at
			// the JNI boundary instead of unwinding straight into Java frames.
			if (cb_getCreatorVisibility == null)
				cb_getCreatorVisibility = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCreatorVisibility);
			return cb_getCreatorVisibility;
		}

		/// <summary>
		/// Entry point Java uses when the Java getter is bound to managed code: `native__this` is
		/// the Java object, and the method returns a JNI handle for the visibility it reads.
		/// </summary>
		static IntPtr n_GetCreatorVisibility (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the handle belongs to the calling JNI frame; the wrapper must
			// not release it, or Java would be left with a dead reference.
			global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Goes through the virtual C# property so an override in a subclass supplies the
			// answer, then hands Java a new local reference it can own (a null result becomes a
			// zero handle).
			return JNIEnv.ToLocalJniHandle (__this.CreatorVisibility);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Java static field DEFAULT on each access; the field lookup is cached by
		/// `_members`, but the value is fetched again every time.
		/// </summary>
		[Register ("DEFAULT")]
		protected static global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue Default {
			get {
				// The id joins field name and JNI type descriptor with a dot; the member table
				// uses both halves to find the field, so renaming either breaks the lookup.
				const string __id = "DEFAULT.Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Value;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef makes the wrapper take ownership of the local reference
				// returned by the field read, so no reference is left behind per access.
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback for Java calls to getFieldVisibility, created once on demand and shared
		/// by all instances.
		/// </summary>
		static Delegate? cb_getFieldVisibility;
#pragma warning disable 0169
		/// <summary>
		/// Located through the name in the Register attribute on `FieldVisibility`; returns the
		/// same delegate on every call after the first.
		/// </summary>
		static Delegate GetGetFieldVisibilityHandler ()
		{
			if (cb_getFieldVisibility == null)
				cb_getFieldVisibility = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFieldVisibility);
			return cb_getFieldVisibility;
		}

		/// <summary>
		/// Java-to-managed bridge for getFieldVisibility, following the same steps as the creator
		/// variant above.
		/// </summary>
		static IntPtr n_GetFieldVisibility (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the virtual `FieldVisibility`, so a C# override rather than the Java
			// getter decides the value, and returns it as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.FieldVisibility);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for Java calls to getGetterVisibility; null until first requested.
		/// </summary>
		static Delegate? cb_getGetterVisibility;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on `GetterVisibility`; creates the wrapped delegate once
		/// and returns it afterwards.
		/// </summary>
		static Delegate GetGetGetterVisibilityHandler ()
		{
			if (cb_getGetterVisibility == null)
				cb_getGetterVisibility = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGetterVisibility);
			return cb_getGetterVisibility;
		}

		/// <summary>
		/// Wraps the incoming Java object without taking ownership, reads `GetterVisibility`
		/// through C# virtual dispatch and converts the result back to a local JNI handle.
		/// </summary>
		static IntPtr n_GetGetterVisibility (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetterVisibility);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for Java calls to getIsGetterVisibility.
		/// </summary>
		static Delegate? cb_getIsGetterVisibility;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on `IsGetterVisibility`; the first call stores the
		/// delegate in the field above.
		/// </summary>
		static Delegate GetGetIsGetterVisibilityHandler ()
		{
			if (cb_getIsGetterVisibility == null)
				cb_getIsGetterVisibility = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIsGetterVisibility);
			return cb_getIsGetterVisibility;
		}

		/// <summary>
		/// Bridge for getIsGetterVisibility; the handle from Java is borrowed, and the returned
		/// handle is a new local reference.
		/// </summary>
		static IntPtr n_GetIsGetterVisibility (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.IsGetterVisibility);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for Java calls to getSetterVisibility.
		/// </summary>
		static Delegate? cb_getSetterVisibility;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on `SetterVisibility`; lazily built and then reused.
		/// </summary>
		static Delegate GetGetSetterVisibilityHandler ()
		{
			if (cb_getSetterVisibility == null)
				cb_getSetterVisibility = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSetterVisibility);
			return cb_getSetterVisibility;
		}

		/// <summary>
		/// Bridge for getSetterVisibility: borrows `native__this`, reads `SetterVisibility`
		/// virtually and returns a new local reference.
		/// </summary>
		static IntPtr n_GetSetterVisibility (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetterVisibility);
		}
#pragma warning restore 0169

		/// <summary>
		/// Setting used for creators; each read makes a JNI call with no arguments and wraps
		/// whatever Java returns.
		/// </summary>
		public virtual unsafe global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectVisibility CreatorVisibility {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonAutoDetect.Value']/method[@name='getCreatorVisibility' and count(parameter)=0]"
			[Register ("getCreatorVisibility", "()Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Visibility;", "GetGetCreatorVisibilityHandler")]
			get {
				// The descriptor says the Java method takes no parameters and returns a
				// JsonAutoDetect$Visibility object; the member table finds the method ID by this
				// exact string.
				const string __id = "getCreatorVisibility.()Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Visibility;";
				// A virtual Java call on this object with no argument array (null), so a Java
				// subclass's own getter runs if it has one.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes over the returned local reference; the `!` only affects
				// compile-time nullability and adds no runtime check.
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectVisibility>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Setting used for fields; read from Java on every access, with nothing cached on the C#
		/// side.
		/// </summary>
		public virtual unsafe global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectVisibility FieldVisibility {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonAutoDetect.Value']/method[@name='getFieldVisibility' and count(parameter)=0]"
			[Register ("getFieldVisibility", "()Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Visibility;", "GetGetFieldVisibilityHandler")]
			get {
				const string __id = "getFieldVisibility.()Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Visibility;";
				// Invokes getFieldVisibility on this Java object with no arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Ownership of the local reference passes to the new or reused wrapper, so no JNI
				// reference is left behind per read.
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectVisibility>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Setting used for getters; the same call and wrap steps as `FieldVisibility`, keyed by
		/// getGetterVisibility.
		/// </summary>
		public virtual unsafe global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectVisibility GetterVisibility {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonAutoDetect.Value']/method[@name='getGetterVisibility' and count(parameter)=0]"
			[Register ("getGetterVisibility", "()Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Visibility;", "GetGetGetterVisibilityHandler")]
			get {
				const string __id = "getGetterVisibility.()Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Visibility;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectVisibility>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Setting used for is-getters, read through getIsGetterVisibility on each access.
		/// </summary>
		public virtual unsafe global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectVisibility IsGetterVisibility {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonAutoDetect.Value']/method[@name='getIsGetterVisibility' and count(parameter)=0]"
			[Register ("getIsGetterVisibility", "()Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Visibility;", "GetGetIsGetterVisibilityHandler")]
			get {
				const string __id = "getIsGetterVisibility.()Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Visibility;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectVisibility>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Setting used for setters, read through getSetterVisibility on each access.
		/// </summary>
		public virtual unsafe global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectVisibility SetterVisibility {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonAutoDetect.Value']/method[@name='getSetterVisibility' and count(parameter)=0]"
			[Register ("getSetterVisibility", "()Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Visibility;", "GetGetSetterVisibilityHandler")]
			get {
				const string __id = "getSetterVisibility.()Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Visibility;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectVisibility>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonAutoDetect.Value']/method[@name='construct' and count(parameter)=5 and parameter[1][@type='com.fasterxml.jackson.annotation.JsonAutoDetect.Visibility'] and parameter[2][@type='com.fasterxml.jackson.annotation.JsonAutoDetect.Visibility'] and parameter[3][@type='com.fasterxml.jackson.annotation.JsonAutoDetect.Visibility'] and parameter[4][@type='com.fasterxml.jackson.annotation.JsonAutoDetect.Visibility'] and parameter[5][@type='com.fasterxml.jackson.annotation.JsonAutoDetect.Visibility']]"
		[Register ("construct", "(Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Visibility;Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Visibility;Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Visibility;Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Visibility;Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Visibility;)Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Value;", "")]
		public static unsafe global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue Construct (global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectVisibility? fields, global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectVisibility? getters, global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectVisibility? isGetters, global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectVisibility? setters, global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectVisibility? creators)
		{
			// Calls the five-argument static factory; the descriptor fixes the argument order
			// fields, getters, isGetters, setters, creators, and the array slots below must follow
			// it.
			const string __id = "construct.(Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Visibility;Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Visibility;Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Visibility;Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Visibility;Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Visibility;)Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Value;";
			try {
				// Five argument slots on the stack; they live only for this call, which is why the
				// array is not kept anywhere.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// A null C# argument is sent as a zero handle, which Java receives as null; any
				// non-null value is passed as its existing handle without copying.
				__args [0] = new JniArgumentValue (fields == null ? IntPtr.Zero : ((global::Java.Lang.Object) fields).Handle);
				__args [1] = new JniArgumentValue (getters == null ? IntPtr.Zero : ((global::Java.Lang.Object) getters).Handle);
				__args [2] = new JniArgumentValue (isGetters == null ? IntPtr.Zero : ((global::Java.Lang.Object) isGetters).Handle);
				__args [3] = new JniArgumentValue (setters == null ? IntPtr.Zero : ((global::Java.Lang.Object) setters).Handle);
				__args [4] = new JniArgumentValue (creators == null ? IntPtr.Zero : ((global::Java.Lang.Object) creators).Handle);
				// A static call on the Java class; the member table turns `__id` into a method ID
				// the first time and reuses it afterwards.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned local reference is handed to the wrapper; if Java returned null,
				// `GetObject` yields null despite the `!`.
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the five argument wrappers reachable until the Java call is done; without
				// it the collector could finalize one and release its handle while Java still
				// reads it.
				GC.KeepAlive (fields);
				GC.KeepAlive (getters);
				GC.KeepAlive (isGetters);
				GC.KeepAlive (setters);
				GC.KeepAlive (creators);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonAutoDetect.Value']/method[@name='construct' and count(parameter)=2 and parameter[1][@type='com.fasterxml.jackson.annotation.PropertyAccessor'] and parameter[2][@type='com.fasterxml.jackson.annotation.JsonAutoDetect.Visibility']]"
		[Register ("construct", "(Lcom/fasterxml/jackson/annotation/PropertyAccessor;Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Visibility;)Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Value;", "")]
		public static unsafe global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue? Construct (global::Com.Fasterxml.Jackson.Annotation.PropertyAccessor? acc, global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectVisibility? visibility)
		{
			// The two-argument factory takes a PropertyAccessor and one visibility, in that order
			// per the descriptor.
			const string __id = "construct.(Lcom/fasterxml/jackson/annotation/PropertyAccessor;Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Visibility;)Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Value;";
			try {
				// Two slots, matching the two parameters in the descriptor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The PropertyAccessor's handle is passed as is, or a zero handle for null.
				__args [0] = new JniArgumentValue (acc == null ? IntPtr.Zero : ((global::Java.Lang.Object) acc).Handle);
				__args [1] = new JniArgumentValue (visibility == null ? IntPtr.Zero : ((global::Java.Lang.Object) visibility).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result is declared nullable here, so callers must handle a null return from
				// Java.
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both wrappers stay alive until after the call, for the same handle-lifetime
				// reason as in the five-argument factory.
				GC.KeepAlive (acc);
				GC.KeepAlive (visibility);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonAutoDetect.Value']/method[@name='defaultVisibility' and count(parameter)=0]"
		[Register ("defaultVisibility", "()Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Value;", "")]
		public static unsafe global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue DefaultVisibility ()
		{
			// A static call with no arguments, hence the null argument pointer.
			const string __id = "defaultVisibility.()Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Value;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Wraps the returned object and takes ownership of its local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonAutoDetect.Value']/method[@name='from' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.annotation.JsonAutoDetect']]"
		[Register ("from", "(Lcom/fasterxml/jackson/annotation/JsonAutoDetect;)Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Value;", "")]
		public static unsafe global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue? From (global::Com.Fasterxml.Jackson.Annotation.IJsonAutoDetect? src)
		{
			// Static factory that reads settings from a JsonAutoDetect annotation object.
			const string __id = "from.(Lcom/fasterxml/jackson/annotation/JsonAutoDetect;)Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Value;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The interface is cast to Java.Lang.Object to get its handle; an implementation
				// that is not a Java.Lang.Object subclass throws InvalidCastException here before
				// any Java call.
				__args [0] = new JniArgumentValue ((src == null) ? IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Returns null if Java returns null, which the nullable return type allows.
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the annotation wrapper alive until Java has finished with its handle.
				GC.KeepAlive (src);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonAutoDetect.Value']/method[@name='merge' and count(parameter)=2 and parameter[1][@type='com.fasterxml.jackson.annotation.JsonAutoDetect.Value'] and parameter[2][@type='com.fasterxml.jackson.annotation.JsonAutoDetect.Value']]"
		[Register ("merge", "(Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Value;Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Value;)Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Value;", "")]
		public static unsafe global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue? Merge (global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue? @base, global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue? overrides)
		{
			// Static merge of two values; the descriptor takes `@base` first and `overrides`
			// second, so swapping the slots swaps their roles.
			const string __id = "merge.(Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Value;Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Value;)Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Value;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// `@base` is only C# escaping for the keyword; the Java parameter is plain base.
				__args [0] = new JniArgumentValue (@base == null ? IntPtr.Zero : ((global::Java.Lang.Object) @base).Handle);
				__args [1] = new JniArgumentValue (overrides == null ? IntPtr.Zero : ((global::Java.Lang.Object) overrides).Handle);
				// Both handles go to the static Java merge in one call.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// A null result stays null; the return type is declared nullable.
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both argument wrappers are kept reachable until the call returns.
				GC.KeepAlive (@base);
				GC.KeepAlive (overrides);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonAutoDetect.Value']/method[@name='noOverrides' and count(parameter)=0]"
		[Register ("noOverrides", "()Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Value;", "")]
		public static unsafe global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue NoOverrides ()
		{
			// Static call with no arguments that returns a shared value from the Java side.
			const string __id = "noOverrides.()Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Value;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The returned local reference is owned by the wrapper from here on.
			return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached callback for Java calls to readResolve on a managed subclass.
		/// </summary>
		static Delegate? cb_readResolve;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on `ReadResolve`; creates the delegate once.
		/// </summary>
		static Delegate GetReadResolveHandler ()
		{
			if (cb_readResolve == null)
				cb_readResolve = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadResolve);
			return cb_readResolve;
		}

		/// <summary>
		/// Bridge for readResolve: borrows the Java object, calls the C# method and returns its
		/// result to Java.
		/// </summary>
		static IntPtr n_ReadResolve (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed handle, so the wrapper must not release it.
			global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// `ReadResolve` is protected virtual, so an override in a C# subclass supplies the
			// object Java receives.
			return JNIEnv.ToLocalJniHandle (__this.ReadResolve ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonAutoDetect.Value']/method[@name='readResolve' and count(parameter)=0]"
		[Register ("readResolve", "()Ljava/lang/Object;", "GetReadResolveHandler")]
		protected virtual unsafe global::Java.Lang.Object ReadResolve ()
		{
			// Descriptor for the no-argument readResolve that returns java.lang.Object.
			const string __id = "readResolve.()Ljava/lang/Object;";
			// A virtual Java call on this object with no arguments.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wrapped as plain Java.Lang.Object because the Java signature returns Object; callers
			// cast if they need a narrower type.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached callback for Java calls to valueFor.
		/// </summary>
		static Delegate? cb_valueFor;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on `ValueFor`; built once on demand.
		/// </summary>
		static Delegate GetValueForHandler ()
		{
			if (cb_valueFor == null)
				cb_valueFor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ValueFor);
			return cb_valueFor;
		}

		/// <summary>
		/// Bridge for valueFor: borrows `native__this`, calls the C# virtual method and returns a
		/// new local reference.
		/// </summary>
		static IntPtr n_ValueFor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java Class returned by `ValueFor` is converted to a local handle for the Java
			// caller.
			return JNIEnv.ToLocalJniHandle (__this.ValueFor ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonAutoDetect.Value']/method[@name='valueFor' and count(parameter)=0]"
		[Register ("valueFor", "()Ljava/lang/Class;", "GetValueForHandler")]
		public virtual unsafe global::Java.Lang.Class ValueFor ()
		{
			// valueFor takes no arguments and returns a java.lang.Class, per the descriptor.
			const string __id = "valueFor.()Ljava/lang/Class;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The result is wrapped as Java.Lang.Class and owns its local reference.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Class>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached callback for Java calls to withCreatorVisibility; the name carries the JNI
		/// parameter type so overloads stay apart.
		/// </summary>
		static Delegate? cb_withCreatorVisibility_Lcom_fasterxml_jackson_annotation_JsonAutoDetect_Visibility_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on `WithCreatorVisibility`; the `_JniMarshal_PPL_L`
		/// delegate shape adds one object argument to the env and this pointers.
		/// </summary>
		static Delegate GetWithCreatorVisibility_Lcom_fasterxml_jackson_annotation_JsonAutoDetect_Visibility_Handler ()
		{
			if (cb_withCreatorVisibility_Lcom_fasterxml_jackson_annotation_JsonAutoDetect_Visibility_ == null)
				cb_withCreatorVisibility_Lcom_fasterxml_jackson_annotation_JsonAutoDetect_Visibility_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithCreatorVisibility_Lcom_fasterxml_jackson_annotation_JsonAutoDetect_Visibility_);
			return cb_withCreatorVisibility_Lcom_fasterxml_jackson_annotation_JsonAutoDetect_Visibility_;
		}

		/// <summary>
		/// Bridge taking one extra handle, `native_v`, for the visibility argument.
		/// </summary>
		static IntPtr n_WithCreatorVisibility_Lcom_fasterxml_jackson_annotation_JsonAutoDetect_Visibility_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v)
		{
			global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument handle also belongs to the JNI frame, so it is wrapped with
			// DoNotTransfer as well.
			global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectVisibility v = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectVisibility> (native_v, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual C# method with the wrapped argument and returns its result as a
			// new local reference.
			return JNIEnv.ToLocalJniHandle (__this.WithCreatorVisibility (v));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonAutoDetect.Value']/method[@name='withCreatorVisibility' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.annotation.JsonAutoDetect.Visibility']]"
		[Register ("withCreatorVisibility", "(Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Visibility;)Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Value;", "GetWithCreatorVisibility_Lcom_fasterxml_jackson_annotation_JsonAutoDetect_Visibility_Handler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue WithCreatorVisibility (global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectVisibility? v)
		{
			// One-argument instance call; Java returns a JsonAutoDetect$Value, which may be a
			// different object from this one.
			const string __id = "withCreatorVisibility.(Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Visibility;)Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Value;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null visibility is passed as a zero handle.
				__args [0] = new JniArgumentValue ((v == null) ? IntPtr.Zero : ((global::Java.Lang.Object) v).Handle);
				// Virtual Java call on this object with the single argument.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps whatever Java returned; compare it with the original only by Java
				// equality, since the wrapper may be a new one.
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the argument wrapper alive until Java has returned.
				GC.KeepAlive (v);
			}
		}

		/// <summary>
		/// Cached callback for Java calls to withFieldVisibility.
		/// </summary>
		static Delegate? cb_withFieldVisibility_Lcom_fasterxml_jackson_annotation_JsonAutoDetect_Visibility_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on `WithFieldVisibility`; the first call creates the
		/// delegate.
		/// </summary>
		static Delegate GetWithFieldVisibility_Lcom_fasterxml_jackson_annotation_JsonAutoDetect_Visibility_Handler ()
		{
			if (cb_withFieldVisibility_Lcom_fasterxml_jackson_annotation_JsonAutoDetect_Visibility_ == null)
				cb_withFieldVisibility_Lcom_fasterxml_jackson_annotation_JsonAutoDetect_Visibility_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithFieldVisibility_Lcom_fasterxml_jackson_annotation_JsonAutoDetect_Visibility_);
			return cb_withFieldVisibility_Lcom_fasterxml_jackson_annotation_JsonAutoDetect_Visibility_;
		}

		/// <summary>
		/// Bridge for withFieldVisibility; both incoming handles are borrowed.
		/// </summary>
		static IntPtr n_WithFieldVisibility_Lcom_fasterxml_jackson_annotation_JsonAutoDetect_Visibility_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v)
		{
			global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The visibility argument is wrapped without taking ownership.
			global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectVisibility v = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectVisibility> (native_v, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WithFieldVisibility (v));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonAutoDetect.Value']/method[@name='withFieldVisibility' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.annotation.JsonAutoDetect.Visibility']]"
		[Register ("withFieldVisibility", "(Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Visibility;)Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Value;", "GetWithFieldVisibility_Lcom_fasterxml_jackson_annotation_JsonAutoDetect_Visibility_Handler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue WithFieldVisibility (global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectVisibility? v)
		{
			// Calls withFieldVisibility on the Java side with one visibility argument.
			const string __id = "withFieldVisibility.(Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Visibility;)Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Value;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Zero handle for null, otherwise the wrapper's own handle.
				__args [0] = new JniArgumentValue ((v == null) ? IntPtr.Zero : ((global::Java.Lang.Object) v).Handle);
				// Virtual call on this object; the result is a separate Java reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (v);
			}
		}

		/// <summary>
		/// Cached callback for Java calls to withGetterVisibility.
		/// </summary>
		static Delegate? cb_withGetterVisibility_Lcom_fasterxml_jackson_annotation_JsonAutoDetect_Visibility_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on `WithGetterVisibility`; built lazily and reused.
		/// </summary>
		static Delegate GetWithGetterVisibility_Lcom_fasterxml_jackson_annotation_JsonAutoDetect_Visibility_Handler ()
		{
			if (cb_withGetterVisibility_Lcom_fasterxml_jackson_annotation_JsonAutoDetect_Visibility_ == null)
				cb_withGetterVisibility_Lcom_fasterxml_jackson_annotation_JsonAutoDetect_Visibility_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithGetterVisibility_Lcom_fasterxml_jackson_annotation_JsonAutoDetect_Visibility_);
			return cb_withGetterVisibility_Lcom_fasterxml_jackson_annotation_JsonAutoDetect_Visibility_;
		}

		/// <summary>
		/// Bridge for withGetterVisibility, borrowing both handles and returning a new local
		/// reference.
		/// </summary>
		static IntPtr n_WithGetterVisibility_Lcom_fasterxml_jackson_annotation_JsonAutoDetect_Visibility_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v)
		{
			global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectVisibility v = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectVisibility> (native_v, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WithGetterVisibility (v));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonAutoDetect.Value']/method[@name='withGetterVisibility' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.annotation.JsonAutoDetect.Visibility']]"
		[Register ("withGetterVisibility", "(Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Visibility;)Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Value;", "GetWithGetterVisibility_Lcom_fasterxml_jackson_annotation_JsonAutoDetect_Visibility_Handler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue WithGetterVisibility (global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectVisibility? v)
		{
			// Calls withGetterVisibility with one visibility argument and wraps the returned
			// value.
			const string __id = "withGetterVisibility.(Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Visibility;)Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Value;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument travels to Java as null.
				__args [0] = new JniArgumentValue ((v == null) ? IntPtr.Zero : ((global::Java.Lang.Object) v).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (v);
			}
		}

		/// <summary>
		/// Cached callback for Java calls to withIsGetterVisibility.
		/// </summary>
		static Delegate? cb_withIsGetterVisibility_Lcom_fasterxml_jackson_annotation_JsonAutoDetect_Visibility_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on `WithIsGetterVisibility`; built on first request.
		/// </summary>
		static Delegate GetWithIsGetterVisibility_Lcom_fasterxml_jackson_annotation_JsonAutoDetect_Visibility_Handler ()
		{
			if (cb_withIsGetterVisibility_Lcom_fasterxml_jackson_annotation_JsonAutoDetect_Visibility_ == null)
				cb_withIsGetterVisibility_Lcom_fasterxml_jackson_annotation_JsonAutoDetect_Visibility_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithIsGetterVisibility_Lcom_fasterxml_jackson_annotation_JsonAutoDetect_Visibility_);
			return cb_withIsGetterVisibility_Lcom_fasterxml_jackson_annotation_JsonAutoDetect_Visibility_;
		}

		/// <summary>
		/// Bridge for withIsGetterVisibility; the argument and this handles are both borrowed from
		/// the JNI frame.
		/// </summary>
		static IntPtr n_WithIsGetterVisibility_Lcom_fasterxml_jackson_annotation_JsonAutoDetect_Visibility_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v)
		{
			global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectVisibility v = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectVisibility> (native_v, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WithIsGetterVisibility (v));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonAutoDetect.Value']/method[@name='withIsGetterVisibility' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.annotation.JsonAutoDetect.Visibility']]"
		[Register ("withIsGetterVisibility", "(Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Visibility;)Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Value;", "GetWithIsGetterVisibility_Lcom_fasterxml_jackson_annotation_JsonAutoDetect_Visibility_Handler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue WithIsGetterVisibility (global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectVisibility? v)
		{
			// Calls withIsGetterVisibility with one visibility argument.
			const string __id = "withIsGetterVisibility.(Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Visibility;)Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Value;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Zero handle for null, otherwise the argument's handle.
				__args [0] = new JniArgumentValue ((v == null) ? IntPtr.Zero : ((global::Java.Lang.Object) v).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (v);
			}
		}

		/// <summary>
		/// Cached callback for Java calls to withOverrides, which takes a whole Value rather than
		/// one visibility.
		/// </summary>
		static Delegate? cb_withOverrides_Lcom_fasterxml_jackson_annotation_JsonAutoDetect_Value_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on `WithOverrides`; creates the delegate once.
		/// </summary>
		static Delegate GetWithOverrides_Lcom_fasterxml_jackson_annotation_JsonAutoDetect_Value_Handler ()
		{
			if (cb_withOverrides_Lcom_fasterxml_jackson_annotation_JsonAutoDetect_Value_ == null)
				cb_withOverrides_Lcom_fasterxml_jackson_annotation_JsonAutoDetect_Value_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithOverrides_Lcom_fasterxml_jackson_annotation_JsonAutoDetect_Value_);
			return cb_withOverrides_Lcom_fasterxml_jackson_annotation_JsonAutoDetect_Value_;
		}

		/// <summary>
		/// Bridge whose extra handle is another JsonAutoDetect$Value.
		/// </summary>
		static IntPtr n_WithOverrides_Lcom_fasterxml_jackson_annotation_JsonAutoDetect_Value_ (IntPtr jnienv, IntPtr native__this, IntPtr native_overrides)
		{
			global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The overrides handle is borrowed and wrapped as a Value.
			global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue overrides = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue> (native_overrides, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WithOverrides (overrides));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonAutoDetect.Value']/method[@name='withOverrides' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.annotation.JsonAutoDetect.Value']]"
		[Register ("withOverrides", "(Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Value;)Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Value;", "GetWithOverrides_Lcom_fasterxml_jackson_annotation_JsonAutoDetect_Value_Handler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue WithOverrides (global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue? overrides)
		{
			// Instance form of combining two values: this object is the receiver and `overrides`
			// the single argument.
			const string __id = "withOverrides.(Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Value;)Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Value;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null overrides value is sent as a zero handle.
				__args [0] = new JniArgumentValue (overrides == null ? IntPtr.Zero : ((global::Java.Lang.Object) overrides).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the combined value Java returns.
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (overrides);
			}
		}

		/// <summary>
		/// Cached callback for Java calls to withSetterVisibility.
		/// </summary>
		static Delegate? cb_withSetterVisibility_Lcom_fasterxml_jackson_annotation_JsonAutoDetect_Visibility_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on `WithSetterVisibility`; lazily created.
		/// </summary>
		static Delegate GetWithSetterVisibility_Lcom_fasterxml_jackson_annotation_JsonAutoDetect_Visibility_Handler ()
		{
			if (cb_withSetterVisibility_Lcom_fasterxml_jackson_annotation_JsonAutoDetect_Visibility_ == null)
				cb_withSetterVisibility_Lcom_fasterxml_jackson_annotation_JsonAutoDetect_Visibility_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithSetterVisibility_Lcom_fasterxml_jackson_annotation_JsonAutoDetect_Visibility_);
			return cb_withSetterVisibility_Lcom_fasterxml_jackson_annotation_JsonAutoDetect_Visibility_;
		}

		/// <summary>
		/// Bridge for withSetterVisibility; borrows both handles and returns a new local reference.
		/// </summary>
		static IntPtr n_WithSetterVisibility_Lcom_fasterxml_jackson_annotation_JsonAutoDetect_Visibility_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v)
		{
			global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue __this = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The visibility argument handle is wrapped without taking ownership.
			global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectVisibility v = global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectVisibility> (native_v, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WithSetterVisibility (v));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonAutoDetect.Value']/method[@name='withSetterVisibility' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.annotation.JsonAutoDetect.Visibility']]"
		[Register ("withSetterVisibility", "(Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Visibility;)Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Value;", "GetWithSetterVisibility_Lcom_fasterxml_jackson_annotation_JsonAutoDetect_Visibility_Handler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue WithSetterVisibility (global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectVisibility? v)
		{
			// Calls withSetterVisibility with one visibility argument.
			const string __id = "withSetterVisibility.(Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Visibility;)Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Value;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Zero handle for null, otherwise the argument's handle.
				__args [0] = new JniArgumentValue ((v == null) ? IntPtr.Zero : ((global::Java.Lang.Object) v).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned local reference now belongs to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonAutoDetectValue>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Holds the argument wrapper until Java is done with its handle.
				GC.KeepAlive (v);
			}
		}

	}
}
