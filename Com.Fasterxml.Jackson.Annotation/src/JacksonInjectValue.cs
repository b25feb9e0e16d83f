/*
 * Wraps the Java class com.fasterxml.jackson.annotation.JacksonInject$Value, whose constructor and
 * construct factory take an id object and a Boolean useInput. The static factories Construct,
 * Empty, ForId and From call Java static methods through _members.StaticMethods. The getters and
 * With... methods call Java instance methods virtually. Every object result is handed to GetObject
 * with TransferLocalRef, so the wrapper owns the returned local reference. The n_ callbacks are
 * reached through the handler names in the Register attributes and let Java calls reach managed
 * overrides of the virtual members. The protected constructors either adopt an existing handle or
 * create a new Java instance.
 */
using System;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Com.Fasterxml.Jackson.Annotation
{
	[global::Android.Runtime.Register("com/fasterxml/jackson/annotation/JacksonInject$Value", DoNotGenerateAcw = true)]
	public class JacksonInjectValue : global::Java.Lang.Object, global::Com.Fasterxml.Jackson.Annotation.IJacksonAnnotationValue, global::Java.IO.ISerializable
	{
		/// <summary>
		/// Hides the inherited class_ref with this type's Java class handle, read from _members on
		/// each access.
		/// </summary>
		internal static new IntPtr class_ref
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get
			{
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass
		{
			get
			{
				// Threshold class and type both come from _members, so they describe
				// JacksonInject$Value itself rather than the runtime class of a particular
				// instance.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType
		{
			get
			{
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used when a Java object already exists: the wrapper adopts javaReference under the given
		/// ownership and creates no Java instance.
		/// </summary>
		protected JacksonInjectValue(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		static Delegate? cb_hasId;
#pragma warning disable 0169
		/// <summary>
		/// Handler getters are referenced only by name in Register attributes, for example
		/// "GetHasIdHandler" on HasId. That is why the unused-member warning is switched off around
		/// them. Each one builds its delegate once and then returns the cached one.
		/// </summary>
		static Delegate GetHasIdHandler()
		{
			if (cb_hasId == null)
				cb_hasId = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_HasId);
			return cb_hasId;
		}

		/// <summary>
		/// Entry point for Java calls to hasId. It finds the managed peer without taking over the
		/// Java this handle and returns its virtual HasId, so an override in a managed subclass
		/// gives the answer.
		/// </summary>
		static bool n_HasId(IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.Annotation.JacksonInjectValue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.HasId;
		}
#pragma warning restore 0169

		static Delegate? cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetId);
			return cb_getId;
		}

		static IntPtr n_GetId(IntPtr jnienv, IntPtr native__this)
		{
			// Converts the managed Id result into a new local JNI handle for the Java caller.
			return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.Annotation.JacksonInjectValue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Id);
		}
#pragma warning restore 0169

		static Delegate? cb_getUseInput;
#pragma warning disable 0169
		static Delegate GetGetUseInputHandler()
		{
			if (cb_getUseInput == null)
				cb_getUseInput = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetUseInput);
			return cb_getUseInput;
		}

		static IntPtr n_GetUseInput(IntPtr jnienv, IntPtr native__this)
		{
			// Java asks for getUseInput and the managed UseInput property answers, so a subclass
			// override takes effect here too.
			return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.Annotation.JacksonInjectValue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.UseInput);
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps this constructor to the Java (Object, Boolean) constructor. The base is called with
		/// IntPtr.Zero so that no handle exists yet, and the body creates the Java object itself.
		/// </summary>
		[global::Android.Runtime.Register(".ctor", "(Ljava/lang/Object;Ljava/lang/Boolean;)V", "")]
		protected unsafe JacksonInjectValue(global::Java.Lang.Object? id, global::Java.Lang.Boolean? useInput) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, a Java object already backs this wrapper, so the body
			// returns without creating another.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try
			{
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
				// Null arguments are passed as IntPtr.Zero, which Java sees as null.
				__args[0] = new global::Java.Interop.JniArgumentValue(((global::Java.Lang.Object?)id) == null ? IntPtr.Zero : ((global::Java.Lang.Object)id).Handle);
				__args[1] = new global::Java.Interop.JniArgumentValue(((global::Java.Lang.Object?)useInput) == null ? IntPtr.Zero : ((global::Java.Lang.Object)useInput).Handle);
				// StartCreateInstance is given the runtime type, not just JacksonInjectValue, and
				// returns the new object's handle. SetHandle must attach that handle, taking over
				// its local reference, before FinishCreateInstance is called with the same
				// signature and arguments.
				var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/Object;Ljava/lang/Boolean;)V", ((object)this).GetType(), __args);
				SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("(Ljava/lang/Object;Ljava/lang/Boolean;)V", this, __args);
			}
			finally
			{
				// Keeps the argument wrappers reachable until the JNI calls have finished, so the
				// raw handles copied into __args stay valid throughout.
				global::System.GC.KeepAlive(id);
				global::System.GC.KeepAlive(useInput);
			}
		}

		static Delegate? cb_valueFor;
#pragma warning disable 0169
		static Delegate GetValueForHandler()
		{
			if (cb_valueFor == null)
				cb_valueFor = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_ValueFor);
			return cb_valueFor;
		}

		/// <summary>
		/// The returned Class wrapper is converted to a local JNI handle for the Java caller.
		/// </summary>
		static IntPtr n_ValueFor(IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.Annotation.JacksonInjectValue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ValueFor());
		}
#pragma warning restore 0169

		static Delegate? cb_willUseInput_Z;
#pragma warning disable 0169
		static Delegate GetWillUseInput_ZHandler()
		{
			if (cb_willUseInput_Z == null)
				cb_willUseInput_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_Z)n_WillUseInput_Z);
			return cb_willUseInput_Z;
		}

		/// <summary>
		/// The boolean defaultSetting arrives already marshalled as a managed bool and is passed
		/// straight to WillUseInput. The bool result goes back unchanged.
		/// </summary>
		static bool n_WillUseInput_Z(IntPtr jnienv, IntPtr native__this, bool defaultSetting)
		{
			return global::Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.Annotation.JacksonInjectValue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.WillUseInput(defaultSetting);
		}
#pragma warning restore 0169

		static Delegate? cb_withId_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetWithId_Ljava_lang_Object_Handler()
		{
			if (cb_withId_Ljava_lang_Object_ == null)
				cb_withId_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_WithId_Ljava_lang_Object_);
			return cb_withId_Ljava_lang_Object_;
		}

		/// <summary>
		/// Both the this handle and native_id remain owned by the Java caller. A zero native_id
		/// gives a null id, and the Value returned by WithId goes back as a new local handle.
		/// </summary>
		static IntPtr n_WithId_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			global::Com.Fasterxml.Jackson.Annotation.JacksonInjectValue __this = global::Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.Annotation.JacksonInjectValue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? id = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_id, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(__this.WithId(id));
		}
#pragma warning restore 0169

		static Delegate? cb_withUseInput_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetWithUseInput_Ljava_lang_Boolean_Handler()
		{
			if (cb_withUseInput_Ljava_lang_Boolean_ == null)
				cb_withUseInput_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_WithUseInput_Ljava_lang_Boolean_);
			return cb_withUseInput_Ljava_lang_Boolean_;
		}

		static IntPtr n_WithUseInput_Ljava_lang_Boolean_(IntPtr jnienv, IntPtr native__this, IntPtr native_useInput)
		{
			global::Com.Fasterxml.Jackson.Annotation.JacksonInjectValue __this = global::Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.Annotation.JacksonInjectValue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Boolean argument is wrapped without taking ownership, so a Java null arrives as
			// a null useInput.
			global::Java.Lang.Boolean? useInput = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean>(native_useInput, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(__this.WithUseInput(useInput));
		}
#pragma warning restore 0169

		/// <summary>
		/// Declared after the callbacks but used by them only at call time. It holds the Java class
		/// name and the managed type, and its InstanceMethods and StaticMethods resolve methods
		/// from the name.signature strings used below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/fasterxml/jackson/annotation/JacksonInject$Value", typeof(JacksonInjectValue));

		[Register("construct", "(Ljava/lang/Object;Ljava/lang/Boolean;)Lcom/fasterxml/jackson/annotation/JacksonInject$Value;", "")]
		public static unsafe global::Com.Fasterxml.Jackson.Annotation.JacksonInjectValue? Construct(global::Java.Lang.Object? id, global::Java.Lang.Boolean? useInput)
		{
			try
			{
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
				__args[0] = new global::Java.Interop.JniArgumentValue(((global::Java.Lang.Object?)id) == null ? IntPtr.Zero : ((global::Java.Lang.Object)id).Handle);
				__args[1] = new global::Java.Interop.JniArgumentValue(((global::Java.Lang.Object?)useInput) == null ? IntPtr.Zero : ((global::Java.Lang.Object)useInput).Handle);
				// The lookup key joins the Java method name and the JNI signature with a dot. The
				// result comes back as a local reference that GetObject takes over, and a zero
				// handle gives null.
				var __rm = _members.StaticMethods.InvokeObjectMethod("construct.(Ljava/lang/Object;Ljava/lang/Boolean;)Lcom/fasterxml/jackson/annotation/JacksonInject$Value;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JacksonInjectValue>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				global::System.GC.KeepAlive(id);
				global::System.GC.KeepAlive(useInput);
			}
		}

		[Register("empty", "()Lcom/fasterxml/jackson/annotation/JacksonInject$Value;", "")]
		public static unsafe global::Com.Fasterxml.Jackson.Annotation.JacksonInjectValue? Empty()
		{
			// A static call with no arguments, so null is passed in place of an argument array.
			var __rm = _members.StaticMethods.InvokeObjectMethod("empty.()Lcom/fasterxml/jackson/annotation/JacksonInject$Value;", null);
			return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JacksonInjectValue>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register("forId", "(Ljava/lang/Object;)Lcom/fasterxml/jackson/annotation/JacksonInject$Value;", "")]
		public static unsafe global::Com.Fasterxml.Jackson.Annotation.JacksonInjectValue? ForId(global::Java.Lang.Object? id)
		{
			try
			{
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
				// A null id goes to Java as null. KeepAlive in the finally block keeps the wrapper
				// alive until the call returns.
				__args[0] = new global::Java.Interop.JniArgumentValue(((global::Java.Lang.Object?)id) == null ? IntPtr.Zero : ((global::Java.Lang.Object)id).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod("forId.(Ljava/lang/Object;)Lcom/fasterxml/jackson/annotation/JacksonInject$Value;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JacksonInjectValue>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				global::System.GC.KeepAlive(id);
			}
		}

		[Register("from", "(Lcom/fasterxml/jackson/annotation/JacksonInject;)Lcom/fasterxml/jackson/annotation/JacksonInject$Value;", "")]
		public static unsafe global::Com.Fasterxml.Jackson.Annotation.JacksonInjectValue? From(global::Com.Fasterxml.Jackson.Annotation.IJacksonInject? src)
		{
			try
			{
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
				// src is an interface, so it is cast to Java.Lang.Object to reach its Handle. The
				// null check comes before that cast, and an implementing object such as
				// IJacksonInjectInvoker derives from Java.Lang.Object.
				__args[0] = new global::Java.Interop.JniArgumentValue(((global::Java.Lang.Object?)src) == null ? IntPtr.Zero : ((global::Java.Lang.Object)src).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod("from.(Lcom/fasterxml/jackson/annotation/JacksonInject;)Lcom/fasterxml/jackson/annotation/JacksonInject$Value;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JacksonInjectValue>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				global::System.GC.KeepAlive(src);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JacksonInject.Value']/method[@name='hasId' and count(parameter)=0]"
		public virtual unsafe bool HasId
		{
			[Register("hasId", "()Z", "GetHasIdHandler")]
			get
			{
				const string __id = "hasId.()Z";
				// Called virtually on this with no arguments. The primitive boolean result needs
				// no reference handling.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JacksonInject.Value']/method[@name='getId' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Object? Id
		{
			[Register("getId", "()Ljava/lang/Object;", "GetGetIdHandler")]
			get
			{
				const string __id = "getId.()Ljava/lang/Object;";
				// The returned local reference is owned by the new wrapper through
				// TransferLocalRef. If Java returns null, the property is null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JacksonInject.Value']/method[@name='getUseInput' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Boolean? UseInput
		{
			[Register("getUseInput", "()Ljava/lang/Boolean;", "GetGetUseInputHandler")]
			get
			{
				const string __id = "getUseInput.()Ljava/lang/Boolean;";
				// UseInput is a Java Boolean object rather than a primitive, so it can be true,
				// false or null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JacksonInject.Value']/method[@name='valueFor' and count(parameter)=0]"
		[Register("valueFor", "()Ljava/lang/Class;", "GetValueForHandler")]
		public virtual unsafe global::Java.Lang.Class? ValueFor()
		{
			const string __id = "valueFor.()Ljava/lang/Class;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Class>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JacksonInject.Value']/method[@name='willUseInput' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register("willUseInput", "(Z)Z", "GetWillUseInput_ZHandler")]
		public virtual unsafe bool WillUseInput(bool defaultSetting)
		{
			const string __id = "willUseInput.(Z)Z";

			var __args = stackalloc JniArgumentValue[1];
			// A primitive bool goes straight into the argument slot. No handle, null check or
			// KeepAlive is needed, unlike the methods that take objects.
			__args[0] = new JniArgumentValue(defaultSetting);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JacksonInject.Value']/method[@name='withId' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register("withId", "(Ljava/lang/Object;)Lcom/fasterxml/jackson/annotation/JacksonInject$Value;", "GetWithId_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.Annotation.JacksonInjectValue? WithId(global::Java.Lang.Object? id)
		{
			const string __id = "withId.(Ljava/lang/Object;)Lcom/fasterxml/jackson/annotation/JacksonInject$Value;";
			try
			{
				var __args = stackalloc JniArgumentValue[1];
				// A null id is sent as Java null. The result is whatever JacksonInject$Value the
				// Java method returns, wrapped with ownership of its local reference.
				__args[0] = new JniArgumentValue(((global::Java.Lang.Object?)id) == null ? IntPtr.Zero : ((global::Java.Lang.Object)id).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JacksonInjectValue>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				global::System.GC.KeepAlive(id);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JacksonInject.Value']/method[@name='withUseInput' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
		[Register("withUseInput", "(Ljava/lang/Boolean;)Lcom/fasterxml/jackson/annotation/JacksonInject$Value;", "GetWithUseInput_Ljava_lang_Boolean_Handler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.Annotation.JacksonInjectValue? WithUseInput(global::Java.Lang.Boolean? useInput)
		{
			const string __id = "withUseInput.(Ljava/lang/Boolean;)Lcom/fasterxml/jackson/annotation/JacksonInject$Value;";
			try
			{
				var __args = stackalloc JniArgumentValue[1];
				// Same pattern as WithId but with a Boolean argument. KeepAlive in the finally
				// block holds useInput until the Java call has returned.
				__args[0] = new JniArgumentValue(((global::Java.Lang.Object?)useInput) == null ? IntPtr.Zero : ((global::Java.Lang.Object)useInput).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JacksonInjectValue>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				global::System.GC.KeepAlive(useInput);
			}
		}

	}
}
