/*
 * Exposes the Java class com/fasterxml/jackson/annotation/ObjectIdGenerators and its nested
 * abstract class ObjectIdGenerators$None to C# as wrapper types that each hold a JNI handle to a
 * Java object. Each wrapper keeps a static JniPeerMembers table keyed by its Java class name, and
 * every constructor, property and method reaches the Java side through that table. The public
 * constructors create a new Java instance, while the (IntPtr, JniHandleOwnership) constructors
 * wrap one that already exists. NoneInvoker is a concrete, internal subclass of None registered
 * under the same Java name, so a Java object of that abstract class can be wrapped; each of its
 * overrides forwards to the Java object's own method.
 */
using Android.Runtime;

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Java.Interop;

namespace Com.Fasterxml.Jackson.Annotation {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='ObjectIdGenerators']"
	[global::Android.Runtime.Register ("com/fasterxml/jackson/annotation/ObjectIdGenerators", DoNotGenerateAcw=true)]
	public class ObjectIdGenerators : global::Java.Lang.Object {

		/// <summary>
		/// Resolves the Java class by its JNI name and caches field and method lookups for it; the
		/// managed type passed alongside tells the runtime which C# wrapper pairs with that Java
		/// class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/annotation/ObjectIdGenerators", typeof (ObjectIdGenerators));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same members table rather than looked up
		/// again.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own table makes calls routed through the base Object resolve
		/// against ObjectIdGenerators rather than a parent Java class.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper
		/// maps to, for the base Java.Lang.Object to compare with the object's runtime type.
		/// </summary>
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
		/// Wraps an existing Java reference; transfer says whether this wrapper takes ownership of
		/// the handle or leaves it with the caller.
		/// </summary>
		protected ObjectIdGenerators (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ObjectIdGenerators () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java peer exists for this object, so going on would
			// create a second Java instance for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			JniObjectReference o;
			// Passing the runtime type rather than typeof(ObjectIdGenerators) lets a C# subclass
			// get a Java instance of its own class; "()V" selects the no-argument Java
			// constructor.
			o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The handle is set before FinishCreateInstance so the Java constructor runs on an
			// object already bound to this wrapper; TransferLocalRef hands the local reference
			// over to the wrapper.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='ObjectIdGenerators.None']"
		[global::Android.Runtime.Register ("com/fasterxml/jackson/annotation/ObjectIdGenerators$None", DoNotGenerateAcw=true)]
		public abstract class None : ObjectIdGenerator {

			/// <summary>
			/// Separate table for None, so its lookups name the nested Java class rather than the
			/// outer one.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/annotation/ObjectIdGenerators$None", typeof (None));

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

			protected None (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe None () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				JniObjectReference o;
				o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

		}

		[global::Android.Runtime.Register ("com/fasterxml/jackson/annotation/ObjectIdGenerators$None", DoNotGenerateAcw=true)]
		internal class NoneInvoker : None {

			/// <summary>
			/// Keyed to NoneInvoker so the table reports the invoker as the managed peer while
			/// still naming the None Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/annotation/ObjectIdGenerators$None", typeof (NoneInvoker));

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Only wraps an existing Java object; unlike None, there is no constructor here that
			/// creates a Java instance.
			/// </summary>
			public NoneInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			public override unsafe global::Java.Lang.Class Scope {
				[Register ("getScope", "()Ljava/lang/Class;", "GetGetScopeHandler")]
				get {
					const string __id = "getScope.()Ljava/lang/Class;";
					// InvokeAbstractObjectMethod dispatches on the Java object itself, so the Java
					// subclass's getScope runs; GetObject takes over the returned local reference,
					// and the ! asserts non-null without a runtime check.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[Register ("canUseFor", "(Lcom/fasterxml/jackson/annotation/ObjectIdGenerator;)Z", "GetCanUseFor_Lcom_fasterxml_jackson_annotation_ObjectIdGenerator_Handler")]
			public override unsafe bool CanUseFor (global::Com.Fasterxml.Jackson.Annotation.ObjectIdGenerator? p0)
			{
				const string __id = "canUseFor.(Lcom/fasterxml/jackson/annotation/ObjectIdGenerator;)Z";
				try {
					// One-slot argument array on the stack; a null p0 is sent as a zero handle,
					// which Java receives as null.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
					return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				} finally {
					// Keeps p0's wrapper reachable until the Java call returns, so its handle is
					// not released while Java still uses it.
					global::System.GC.KeepAlive (p0);
				}
			}

			[Register ("forScope", "(Ljava/lang/Class;)Lcom/fasterxml/jackson/annotation/ObjectIdGenerator;", "GetForScope_Ljava_lang_Class_Handler")]
			public override unsafe global::Com.Fasterxml.Jackson.Annotation.ObjectIdGenerator ForScope (global::Java.Lang.Class p0)
			{
				const string __id = "forScope.(Ljava/lang/Class;)Lcom/fasterxml/jackson/annotation/ObjectIdGenerator;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// The null-forgiving ! only quiets the compiler; a null Java result still
					// comes back as null.
					return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.ObjectIdGenerator> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}

			[Register ("generateId", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetGenerateId_Ljava_lang_Object_Handler")]
			public override unsafe global::Java.Lang.Object? GenerateId (global::Java.Lang.Object p0)
			{
				const string __id = "generateId.(Ljava/lang/Object;)Ljava/lang/Object;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// Unlike ForScope, the result type is nullable, so a Java null passes through
					// as null by design of the signature.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}

			[Register ("key", "(Ljava/lang/Object;)Lcom/fasterxml/jackson/annotation/ObjectIdGenerator$IdKey;", "GetKey_Ljava_lang_Object_Handler")]
			public override unsafe global::Com.Fasterxml.Jackson.Annotation.ObjectIdGenerator.IdKey? Key (global::Java.Lang.Object p0)
			{
				const string __id = "key.(Ljava/lang/Object;)Lcom/fasterxml/jackson/annotation/ObjectIdGenerator$IdKey;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// Also nullable; GetObject returns an IdKey wrapper for the returned
					// reference, or null for a Java null.
					return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.ObjectIdGenerator.IdKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}

			[Register ("newForSerialization", "(Ljava/lang/Object;)Lcom/fasterxml/jackson/annotation/ObjectIdGenerator;", "GetNewForSerialization_Ljava_lang_Object_Handler")]
			public override unsafe global::Com.Fasterxml.Jackson.Annotation.ObjectIdGenerator NewForSerialization (global::Java.Lang.Object p0)
			{
				const string __id = "newForSerialization.(Ljava/lang/Object;)Lcom/fasterxml/jackson/annotation/ObjectIdGenerator;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// Same shape as ForScope: one argument, a Java object result wrapped as
					// ObjectIdGenerator and asserted non-null.
					return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.ObjectIdGenerator> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}

		}
	}
}
