/*
 * Wraps a Java object that holds a value inclusion, a content inclusion and two filter classes, so
 * C# code can use it. Each constructor, property read, static factory and instance method sends
 * its call across JNI to the matching Java member. All calls go through the one static _members
 * table, keyed by "name.signature" strings, and each local reference that comes back is wrapped as
 * a managed peer that takes it over. For the overridable members, a cached handler delegate and a
 * static n_ callback let Java calls on a managed subclass come back into the C# property or
 * method. Arguments become JNI handles, with null mapped to a zero handle, and stay alive through
 * GC.KeepAlive until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fasterxml.Jackson.Annotation {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonInclude.Value']"
	[global::Android.Runtime.Register ("com/fasterxml/jackson/annotation/JsonInclude$Value", DoNotGenerateAcw=true)]
	public class JsonIncludeValue : global::Java.Lang.Object, global::Com.Fasterxml.Jackson.Annotation.IJacksonAnnotationValue, global::Java.IO.ISerializable {
		// Java JNIEnv->{New,Call,Get,Set}{Field,Method} cannot be used with the value returned from this method, use Java.Lang.Class.FromClass() instead.
		internal static new IntPtr class_ref {
			// Reads the class handle from the shared _members table, so no separate class lookup
			// is done here.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object code this class's member table; that is how the base
		/// type finds the Java class and method ids for this wrapper.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:'this' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The source value must declare all required member types.", Justification = "Linker analysis limits ability to recognize specified members of author-generated _members field.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the JNI class of JsonInclude$Value. Together with ThresholdType, it lets the base
		/// class tell an instance of exactly this wrapper from one of a managed subclass.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:'this' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The source value must declare all required member types.", Justification = "Linker analysis limits ability to recognize specified members of author-generated _members field.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed type registered with _members, which is JsonIncludeValue itself and
		/// not the runtime type of this instance, so a subclass still reports the bound type here.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:'this' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The source value must declare all required member types.", Justification = "Linker analysis limits ability to recognize specified members of author-generated _members field.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for when a JNI handle of this Java class has to
		/// appear in C#. transfer says whether this wrapper takes over the reference;
		/// TransferLocalRef, for instance, makes the wrapper own and release it.
		/// </summary>
		protected JsonIncludeValue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The one member table for the class. It resolves and caches method ids from the
		/// name.signature strings used below, and every instance and static call in this file goes
		/// through it. Because it is static readonly, it is built once, when the type is first
		/// used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/annotation/JsonInclude$Value", typeof (JsonIncludeValue));

		/// <summary>
		/// Holds the handler delegate for getContentFilter once the first request has created it.
		/// </summary>
		static System.Delegate cb_getContentFilter;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of ContentFilter, so the runtime calls it when it wires
		/// Java's getContentFilter to managed code for a subclass. After the first call it returns
		/// the cached delegate.
		/// </summary>
		static Delegate GetGetContentFilterHandler ()
		{
			if (cb_getContentFilter == null)
				cb_getContentFilter = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetContentFilter));
			return cb_getContentFilter;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer for the Java receiver without taking
		/// over the caller's reference, reads ContentFilter (which a subclass may override), and
		/// returns the result to Java as a local handle.
		/// </summary>
		static IntPtr n_GetContentFilter (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (GetObject<Com.Fasterxml.Jackson.Annotation.JsonIncludeValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ContentFilter);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the content filter class by calling Java getContentFilter on the wrapped object.
		/// </summary>
		public virtual unsafe global::Java.Lang.Class ContentFilter {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonInclude.Value']/method[@name='getContentFilter' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getContentFilter", "()Ljava/lang/Class;", "GetGetContentFilterHandler")]
			get {
				// Method key in name.signature form, which _members resolves to a JNI method id.
				const string __id = "getContentFilter.()Ljava/lang/Class;";
				// The finally block is empty because there are no argument handles to keep alive.
				try {
					// Virtual dispatch with no arguments, so a Java-side override of
					// getContentFilter is the one that runs.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef gives the returned local reference to the wrapper, which
					// then owns and deletes it, so repeated reads don't pile up local refs.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the handler delegate for getContentInclusion once it has been created.
		/// </summary>
		static System.Delegate cb_getContentInclusion;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by the Register attribute on ContentInclusion; it builds the delegate on the
		/// first call and reuses it after that.
		/// </summary>
		static Delegate GetGetContentInclusionHandler ()
		{
			if (cb_getContentInclusion == null)
				cb_getContentInclusion = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetContentInclusion));
			return cb_getContentInclusion;
		}

		/// <summary>
		/// Java-to-C# path for getContentInclusion: it wraps the receiver without ownership, reads
		/// the possibly overridden property and hands the result back as a local handle.
		/// </summary>
		static IntPtr n_GetContentInclusion (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (GetObject<Com.Fasterxml.Jackson.Annotation.JsonIncludeValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ContentInclusion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the content inclusion setting from the Java object as a JsonIncludeInclude
		/// wrapper.
		/// </summary>
		public virtual unsafe global::Com.Fasterxml.Jackson.Annotation.JsonIncludeInclude ContentInclusion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonInclude.Value']/method[@name='getContentInclusion' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getContentInclusion", "()Lcom/fasterxml/jackson/annotation/JsonInclude$Include;", "GetGetContentInclusionHandler")]
			get {
				const string __id = "getContentInclusion.()Lcom/fasterxml/jackson/annotation/JsonInclude$Include;";
				try {
					// Called virtually on this object with no arguments; the signature's return
					// type must stay JsonInclude$Include, or the method id lookup fails.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The wrapper takes over the local reference that Java returned.
					return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonIncludeInclude> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the handler delegate for getValueFilter once it has been created.
		/// </summary>
		static System.Delegate cb_getValueFilter;
#pragma warning disable 0169
		/// <summary>
		/// The runtime asks for this handler through the Register attribute on ValueFilter; it is
		/// created once and then reused.
		/// </summary>
		static Delegate GetGetValueFilterHandler ()
		{
			if (cb_getValueFilter == null)
				cb_getValueFilter = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetValueFilter));
			return cb_getValueFilter;
		}

		/// <summary>
		/// Callback from Java: it resolves the managed peer with DoNotTransfer, because the
		/// reference belongs to the JNI caller, and returns ValueFilter as a new local handle.
		/// </summary>
		static IntPtr n_GetValueFilter (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (GetObject<Com.Fasterxml.Jackson.Annotation.JsonIncludeValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ValueFilter);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the value filter class through Java getValueFilter; this pairs with ContentFilter,
		/// which reads the content-side filter.
		/// </summary>
		public virtual unsafe global::Java.Lang.Class ValueFilter {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonInclude.Value']/method[@name='getValueFilter' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getValueFilter", "()Ljava/lang/Class;", "GetGetValueFilterHandler")]
			get {
				const string __id = "getValueFilter.()Ljava/lang/Class;";
				try {
					// Same virtual, argument-free dispatch as the other getters, keyed by the
					// constant above.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the handler delegate for getValueInclusion once it has been created.
		/// </summary>
		static System.Delegate cb_getValueInclusion;
#pragma warning disable 0169
		/// <summary>
		/// Gives the runtime the delegate that routes Java getValueInclusion calls into the managed
		/// override.
		/// </summary>
		static Delegate GetGetValueInclusionHandler ()
		{
			if (cb_getValueInclusion == null)
				cb_getValueInclusion = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetValueInclusion));
			return cb_getValueInclusion;
		}

		/// <summary>
		/// Wraps the Java receiver without ownership, reads ValueInclusion and returns it to Java
		/// as a local handle.
		/// </summary>
		static IntPtr n_GetValueInclusion (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (GetObject<Com.Fasterxml.Jackson.Annotation.JsonIncludeValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ValueInclusion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the value inclusion setting; it pairs with ContentInclusion, which reads the
		/// setting for contents.
		/// </summary>
		public virtual unsafe global::Com.Fasterxml.Jackson.Annotation.JsonIncludeInclude ValueInclusion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonInclude.Value']/method[@name='getValueInclusion' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getValueInclusion", "()Lcom/fasterxml/jackson/annotation/JsonInclude$Include;", "GetGetValueInclusionHandler")]
			get {
				const string __id = "getValueInclusion.()Lcom/fasterxml/jackson/annotation/JsonInclude$Include;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned local ref is wrapped as JsonIncludeInclude, and the wrapper
					// takes it over.
					return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonIncludeInclude> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonInclude.Value']/constructor[@name='JsonInclude.Value' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.annotation.JsonInclude']]"
		[Register (".ctor", "(Lcom/fasterxml/jackson/annotation/JsonInclude;)V", "")]
		public unsafe JsonIncludeValue (global::Com.Fasterxml.Jackson.Annotation.IJsonInclude src) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already bound to this peer, so the
			// constructor makes no second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One argument slot on the stack, matching the single parameter of the JNI
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null src goes across as a zero handle, which Java sees as null. A non-null src
				// has to derive from Java.Lang.Object, or the cast throws InvalidCastException.
				__args [0] = new JniArgumentValue ((src == null) ? IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
				// Passes the runtime type, so that creating a managed subclass is based on that
				// subclass rather than on JsonIncludeValue alone.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/fasterxml/jackson/annotation/JsonInclude;)V", ((object) this).GetType (), __args);
				// Attaches the new Java object between the start and finish steps, so this peer
				// already owns the reference when FinishCreateInstance runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the creation with the same signature and argument slots that were used
				// to start it.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/fasterxml/jackson/annotation/JsonInclude;)V", this, __args);
			} finally {
				// Keeps src from being collected before the JNI call has used its handle.
				global::System.GC.KeepAlive (src);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonInclude.Value']/constructor[@name='JsonInclude.Value' and count(parameter)=4 and parameter[1][@type='com.fasterxml.jackson.annotation.JsonInclude.Include'] and parameter[2][@type='com.fasterxml.jackson.annotation.JsonInclude.Include'] and parameter[3][@type='java.lang.Class&lt;?&gt;'] and parameter[4][@type='java.lang.Class&lt;?&gt;']]"
		[Register (".ctor", "(Lcom/fasterxml/jackson/annotation/JsonInclude$Include;Lcom/fasterxml/jackson/annotation/JsonInclude$Include;Ljava/lang/Class;Ljava/lang/Class;)V", "")]
		protected unsafe JsonIncludeValue (global::Com.Fasterxml.Jackson.Annotation.JsonIncludeInclude vi, global::Com.Fasterxml.Jackson.Annotation.JsonIncludeInclude ci, global::Java.Lang.Class valueFilter, global::Java.Lang.Class contentFilter) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As in the other constructor, a peer that already has a Java object skips creating
			// one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Four slots, one for each parameter in the JNI signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Slots follow the signature order: vi, ci, valueFilter, contentFilter. JNI would
				// not catch two arguments of the same Java type being swapped, so the order must
				// not change.
				__args [0] = new JniArgumentValue ((vi == null) ? IntPtr.Zero : ((global::Java.Lang.Object) vi).Handle);
				__args [1] = new JniArgumentValue ((ci == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ci).Handle);
				__args [2] = new JniArgumentValue ((valueFilter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) valueFilter).Handle);
				__args [3] = new JniArgumentValue ((contentFilter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contentFilter).Handle);
				// The runtime type is passed so that a subclass constructor, which can reach this
				// protected constructor, is handled as that subclass.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/fasterxml/jackson/annotation/JsonInclude$Include;Lcom/fasterxml/jackson/annotation/JsonInclude$Include;Ljava/lang/Class;Ljava/lang/Class;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/fasterxml/jackson/annotation/JsonInclude$Include;Lcom/fasterxml/jackson/annotation/JsonInclude$Include;Ljava/lang/Class;Ljava/lang/Class;)V", this, __args);
			} finally {
				// All four arguments stay alive until the Java constructor has read their handles.
				global::System.GC.KeepAlive (vi);
				global::System.GC.KeepAlive (ci);
				global::System.GC.KeepAlive (valueFilter);
				global::System.GC.KeepAlive (contentFilter);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonInclude.Value']/method[@name='construct' and count(parameter)=2 and parameter[1][@type='com.fasterxml.jackson.annotation.JsonInclude.Include'] and parameter[2][@type='com.fasterxml.jackson.annotation.JsonInclude.Include']]"
		[Register ("construct", "(Lcom/fasterxml/jackson/annotation/JsonInclude$Include;Lcom/fasterxml/jackson/annotation/JsonInclude$Include;)Lcom/fasterxml/jackson/annotation/JsonInclude$Value;", "")]
		public static unsafe global::Com.Fasterxml.Jackson.Annotation.JsonIncludeValue Construct (global::Com.Fasterxml.Jackson.Annotation.JsonIncludeInclude valueIncl, global::Com.Fasterxml.Jackson.Annotation.JsonIncludeInclude contentIncl)
		{
			// Static call with two inclusion arguments and no receiver; it wraps whatever
			// JsonInclude$Value Java returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null inclusion is sent as a zero handle, which reaches Java as null.
				__args [0] = new JniArgumentValue ((valueIncl == null) ? IntPtr.Zero : ((global::Java.Lang.Object) valueIncl).Handle);
				__args [1] = new JniArgumentValue ((contentIncl == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contentIncl).Handle);
				// _members.StaticMethods finds the static method by name and full signature, which
				// is what tells this overload apart from the four-argument construct.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("construct.(Lcom/fasterxml/jackson/annotation/JsonInclude$Include;Lcom/fasterxml/jackson/annotation/JsonInclude$Include;)Lcom/fasterxml/jackson/annotation/JsonInclude$Value;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonIncludeValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both inclusion wrappers alive until the static call returns.
				global::System.GC.KeepAlive (valueIncl);
				global::System.GC.KeepAlive (contentIncl);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonInclude.Value']/method[@name='construct' and count(parameter)=4 and parameter[1][@type='com.fasterxml.jackson.annotation.JsonInclude.Include'] and parameter[2][@type='com.fasterxml.jackson.annotation.JsonInclude.Include'] and parameter[3][@type='java.lang.Class&lt;?&gt;'] and parameter[4][@type='java.lang.Class&lt;?&gt;']]"
		[Register ("construct", "(Lcom/fasterxml/jackson/annotation/JsonInclude$Include;Lcom/fasterxml/jackson/annotation/JsonInclude$Include;Ljava/lang/Class;Ljava/lang/Class;)Lcom/fasterxml/jackson/annotation/JsonInclude$Value;", "")]
		public static unsafe global::Com.Fasterxml.Jackson.Annotation.JsonIncludeValue Construct (global::Com.Fasterxml.Jackson.Annotation.JsonIncludeInclude valueIncl, global::Com.Fasterxml.Jackson.Annotation.JsonIncludeInclude contentIncl, global::Java.Lang.Class valueFilter, global::Java.Lang.Class contentFilter)
		{
			// Four-argument form of construct, which also passes the value and content filter
			// classes in signature order.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((valueIncl == null) ? IntPtr.Zero : ((global::Java.Lang.Object) valueIncl).Handle);
				__args [1] = new JniArgumentValue ((contentIncl == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contentIncl).Handle);
				__args [2] = new JniArgumentValue ((valueFilter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) valueFilter).Handle);
				__args [3] = new JniArgumentValue ((contentFilter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contentFilter).Handle);
				// The signature string has to match this overload exactly, with both Class
				// parameters last.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("construct.(Lcom/fasterxml/jackson/annotation/JsonInclude$Include;Lcom/fasterxml/jackson/annotation/JsonInclude$Include;Ljava/lang/Class;Ljava/lang/Class;)Lcom/fasterxml/jackson/annotation/JsonInclude$Value;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonIncludeValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Every argument is kept alive across the JNI call, nulls included, since
				// KeepAlive on null does no harm.
				global::System.GC.KeepAlive (valueIncl);
				global::System.GC.KeepAlive (contentIncl);
				global::System.GC.KeepAlive (valueFilter);
				global::System.GC.KeepAlive (contentFilter);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonInclude.Value']/method[@name='empty' and count(parameter)=0]"
		[Register ("empty", "()Lcom/fasterxml/jackson/annotation/JsonInclude$Value;", "")]
		public static unsafe global::Com.Fasterxml.Jackson.Annotation.JsonIncludeValue Empty ()
		{
			// Static call with no arguments; the key string alone identifies Java's empty().
			const string __id = "empty.()Lcom/fasterxml/jackson/annotation/JsonInclude$Value;";
			try {
				// A null argument pointer is passed because the Java method takes no parameters.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Wraps the returned local reference as a JsonIncludeValue.
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonIncludeValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonInclude.Value']/method[@name='from' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.annotation.JsonInclude']]"
		[Register ("from", "(Lcom/fasterxml/jackson/annotation/JsonInclude;)Lcom/fasterxml/jackson/annotation/JsonInclude$Value;", "")]
		public static unsafe global::Com.Fasterxml.Jackson.Annotation.JsonIncludeValue From (global::Com.Fasterxml.Jackson.Annotation.IJsonInclude src)
		{
			// Builds a value from a JsonInclude instance through the Java static from. The
			// constructor that takes IJsonInclude does the same kind of thing by creating an
			// instance instead.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The interface argument is cast to Java.Lang.Object to get its handle, so
				// implementations have to be Java-backed objects.
				__args [0] = new JniArgumentValue ((src == null) ? IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("from.(Lcom/fasterxml/jackson/annotation/JsonInclude;)Lcom/fasterxml/jackson/annotation/JsonInclude$Value;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonIncludeValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (src);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonInclude.Value']/method[@name='merge' and count(parameter)=2 and parameter[1][@type='com.fasterxml.jackson.annotation.JsonInclude.Value'] and parameter[2][@type='com.fasterxml.jackson.annotation.JsonInclude.Value']]"
		[Register ("merge", "(Lcom/fasterxml/jackson/annotation/JsonInclude$Value;Lcom/fasterxml/jackson/annotation/JsonInclude$Value;)Lcom/fasterxml/jackson/annotation/JsonInclude$Value;", "")]
		public static unsafe global::Com.Fasterxml.Jackson.Annotation.JsonIncludeValue Merge (global::Com.Fasterxml.Jackson.Annotation.JsonIncludeValue @base, global::Com.Fasterxml.Jackson.Annotation.JsonIncludeValue overrides)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((@base == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @base).Handle);
				__args [1] = new JniArgumentValue ((overrides == null) ? IntPtr.Zero : ((global::Java.Lang.Object) overrides).Handle);
				// Argument order matters: @base goes first and overrides second, as in the Java
				// signature. @base is escaped only because base is a C# keyword.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("merge.(Lcom/fasterxml/jackson/annotation/JsonInclude$Value;Lcom/fasterxml/jackson/annotation/JsonInclude$Value;)Lcom/fasterxml/jackson/annotation/JsonInclude$Value;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonIncludeValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both input wrappers alive until Java has finished with their handles.
				global::System.GC.KeepAlive (@base);
				global::System.GC.KeepAlive (overrides);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonInclude.Value']/method[@name='mergeAll' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.annotation.JsonInclude.Value[]']]"
		[Register ("mergeAll", "([Lcom/fasterxml/jackson/annotation/JsonInclude$Value;)Lcom/fasterxml/jackson/annotation/JsonInclude$Value;", "")]
		public static unsafe global::Com.Fasterxml.Jackson.Annotation.JsonIncludeValue MergeAll (params global::Com.Fasterxml.Jackson.Annotation.JsonIncludeValue[] values)
		{
			// Builds a Java array from the managed array before the call. Because of params,
			// MergeAll(a, b, c) arrives as a three-element array and becomes a Java array of
			// length 3.
			IntPtr __a0 = JNIEnv.NewArray<global::Com.Fasterxml.Jackson.Annotation.JsonIncludeValue> (values);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The whole array is passed as one JNI argument.
				__args [0] = new JniArgumentValue (__a0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("mergeAll.([Lcom/fasterxml/jackson/annotation/JsonInclude$Value;)Lcom/fasterxml/jackson/annotation/JsonInclude$Value;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonIncludeValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copies back and frees only when a managed array was supplied.
				if (values != null) {
					// Copies the Java array's elements back into values, so the caller's array
					// mirrors the Java array after the call.
					JNIEnv.CopyArray<global::Com.Fasterxml.Jackson.Annotation.JsonIncludeValue> (__a0, values);
					// The array reference is local and owned by nothing else, so it is deleted
					// here.
					JNIEnv.DeleteLocalRef (__a0);
				}
				// Keeps the managed array alive until the copy-back is done.
				global::System.GC.KeepAlive (values);
			}
		}

		/// <summary>
		/// Holds the handler delegate for readResolve once it has been created.
		/// </summary>
		static System.Delegate cb_readResolve;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on ReadResolve names this method, letting Java readResolve calls
		/// on a managed subclass reach the override.
		/// </summary>
		static Delegate GetReadResolveHandler ()
		{
			if (cb_readResolve == null)
				cb_readResolve = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ReadResolve));
			return cb_readResolve;
		}

		/// <summary>
		/// Called by Java on a managed subclass instance; it forwards to the C# ReadResolve and
		/// returns its result as a local handle.
		/// </summary>
		static IntPtr n_ReadResolve (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (GetObject<Com.Fasterxml.Jackson.Annotation.JsonIncludeValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReadResolve ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonInclude.Value']/method[@name='readResolve' and count(parameter)=0]"
		[global::Android.Runtime.Register ("readResolve", "()Ljava/lang/Object;", "GetReadResolveHandler")]
		protected virtual unsafe global::Java.Lang.Object ReadResolve ()
		{
			// Java serialization calls readResolve on a deserialized object and uses the object it
			// returns. This method forwards the call to the Java implementation through virtual
			// dispatch.
			const string __id = "readResolve.()Ljava/lang/Object;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The result is wrapped as a plain Java.Lang.Object, because the Java signature
				// returns Object.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Holds the handler delegate for valueFor once it has been created.
		/// </summary>
		static System.Delegate cb_valueFor;
#pragma warning disable 0169
		/// <summary>
		/// Created on the first request from the runtime and reused after that.
		/// </summary>
		static Delegate GetValueForHandler ()
		{
			if (cb_valueFor == null)
				cb_valueFor = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ValueFor));
			return cb_valueFor;
		}

		/// <summary>
		/// Routes a Java valueFor call into the managed ValueFor of this peer.
		/// </summary>
		static IntPtr n_ValueFor (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (GetObject<Com.Fasterxml.Jackson.Annotation.JsonIncludeValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ValueFor ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonInclude.Value']/method[@name='valueFor' and count(parameter)=0]"
		[global::Android.Runtime.Register ("valueFor", "()Ljava/lang/Class;", "GetValueForHandler")]
		public virtual unsafe global::Java.Lang.Class ValueFor ()
		{
			// Asks the Java object for its valueFor class; the call is made virtually with no
			// arguments.
			const string __id = "valueFor.()Ljava/lang/Class;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Holds the handler delegate for withContentFilter once it has been created.
		/// </summary>
		static System.Delegate cb_withContentFilter_Ljava_lang_Class_;
#pragma warning disable 0169
		/// <summary>
		/// This delegate takes the receiver plus one object argument, unlike the getter handlers,
		/// which take only the receiver.
		/// </summary>
		static Delegate GetWithContentFilter_Ljava_lang_Class_Handler ()
		{
			if (cb_withContentFilter_Ljava_lang_Class_ == null)
				cb_withContentFilter_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_WithContentFilter_Ljava_lang_Class_));
			return cb_withContentFilter_Ljava_lang_Class_;
		}

		/// <summary>
		/// Callback for Java withContentFilter: it converts both handles to managed objects, calls
		/// the possibly overridden WithContentFilter and returns the result to Java.
		/// </summary>
		static IntPtr n_WithContentFilter_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filter)
		{
			// The receiver and the argument are wrapped with DoNotTransfer, because their
			// references belong to the JNI caller and must not be deleted here.
			global::Com.Fasterxml.Jackson.Annotation.JsonIncludeValue __this = global::Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.Annotation.JsonIncludeValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class filter = global::Java.Lang.Object.GetObject<Java.Lang.Class> (native_filter, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithContentFilter (filter));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonInclude.Value']/method[@name='withContentFilter' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;?&gt;']]"
		[global::Android.Runtime.Register ("withContentFilter", "(Ljava/lang/Class;)Lcom/fasterxml/jackson/annotation/JsonInclude$Value;", "GetWithContentFilter_Ljava_lang_Class_Handler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.Annotation.JsonIncludeValue WithContentFilter (global::Java.Lang.Class filter)
		{
			// Sends the filter class to Java withContentFilter and wraps the JsonInclude$Value
			// that comes back.
			const string __id = "withContentFilter.(Ljava/lang/Class;)Lcom/fasterxml/jackson/annotation/JsonInclude$Value;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null filter becomes a zero handle, so Java receives null.
				__args [0] = new JniArgumentValue ((filter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonIncludeValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps filter alive until Java has read its handle.
				global::System.GC.KeepAlive (filter);
			}
		}

		/// <summary>
		/// Holds the handler delegate for withContentInclusion once it has been created.
		/// </summary>
		static System.Delegate cb_withContentInclusion_Lcom_fasterxml_jackson_annotation_JsonInclude_Include_;
#pragma warning disable 0169
		static Delegate GetWithContentInclusion_Lcom_fasterxml_jackson_annotation_JsonInclude_Include_Handler ()
		{
			if (cb_withContentInclusion_Lcom_fasterxml_jackson_annotation_JsonInclude_Include_ == null)
				cb_withContentInclusion_Lcom_fasterxml_jackson_annotation_JsonInclude_Include_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_WithContentInclusion_Lcom_fasterxml_jackson_annotation_JsonInclude_Include_));
			return cb_withContentInclusion_Lcom_fasterxml_jackson_annotation_JsonInclude_Include_;
		}

		/// <summary>
		/// Turns the incoming Java handles into managed wrappers without taking them over, then
		/// calls WithContentInclusion on the peer.
		/// </summary>
		static IntPtr n_WithContentInclusion_Lcom_fasterxml_jackson_annotation_JsonInclude_Include_ (IntPtr jnienv, IntPtr native__this, IntPtr native_incl)
		{
			global::Com.Fasterxml.Jackson.Annotation.JsonIncludeValue __this = global::Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.Annotation.JsonIncludeValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Fasterxml.Jackson.Annotation.JsonIncludeInclude incl = global::Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.Annotation.JsonIncludeInclude> (native_incl, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithContentInclusion (incl));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonInclude.Value']/method[@name='withContentInclusion' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.annotation.JsonInclude.Include']]"
		[global::Android.Runtime.Register ("withContentInclusion", "(Lcom/fasterxml/jackson/annotation/JsonInclude$Include;)Lcom/fasterxml/jackson/annotation/JsonInclude$Value;", "GetWithContentInclusion_Lcom_fasterxml_jackson_annotation_JsonInclude_Include_Handler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.Annotation.JsonIncludeValue WithContentInclusion (global::Com.Fasterxml.Jackson.Annotation.JsonIncludeInclude incl)
		{
			// Sends a single inclusion argument to Java withContentInclusion and wraps the
			// resulting value.
			const string __id = "withContentInclusion.(Lcom/fasterxml/jackson/annotation/JsonInclude$Include;)Lcom/fasterxml/jackson/annotation/JsonInclude$Value;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((incl == null) ? IntPtr.Zero : ((global::Java.Lang.Object) incl).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonIncludeValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps incl alive for the whole call.
				global::System.GC.KeepAlive (incl);
			}
		}

		/// <summary>
		/// Holds the handler delegate for withOverrides once it has been created.
		/// </summary>
		static System.Delegate cb_withOverrides_Lcom_fasterxml_jackson_annotation_JsonInclude_Value_;
#pragma warning disable 0169
		static Delegate GetWithOverrides_Lcom_fasterxml_jackson_annotation_JsonInclude_Value_Handler ()
		{
			if (cb_withOverrides_Lcom_fasterxml_jackson_annotation_JsonInclude_Value_ == null)
				cb_withOverrides_Lcom_fasterxml_jackson_annotation_JsonInclude_Value_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_WithOverrides_Lcom_fasterxml_jackson_annotation_JsonInclude_Value_));
			return cb_withOverrides_Lcom_fasterxml_jackson_annotation_JsonInclude_Value_;
		}

		/// <summary>
		/// Java-to-C# path for withOverrides, in which both the receiver and the overrides argument
		/// are JsonIncludeValue peers.
		/// </summary>
		static IntPtr n_WithOverrides_Lcom_fasterxml_jackson_annotation_JsonInclude_Value_ (IntPtr jnienv, IntPtr native__this, IntPtr native_overrides)
		{
			global::Com.Fasterxml.Jackson.Annotation.JsonIncludeValue __this = global::Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.Annotation.JsonIncludeValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Fasterxml.Jackson.Annotation.JsonIncludeValue overrides = global::Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.Annotation.JsonIncludeValue> (native_overrides, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithOverrides (overrides));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonInclude.Value']/method[@name='withOverrides' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.annotation.JsonInclude.Value']]"
		[global::Android.Runtime.Register ("withOverrides", "(Lcom/fasterxml/jackson/annotation/JsonInclude$Value;)Lcom/fasterxml/jackson/annotation/JsonInclude$Value;", "GetWithOverrides_Lcom_fasterxml_jackson_annotation_JsonInclude_Value_Handler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.Annotation.JsonIncludeValue WithOverrides (global::Com.Fasterxml.Jackson.Annotation.JsonIncludeValue overrides)
		{
			// Calls Java withOverrides on this object, with overrides as the only argument. It is
			// the instance counterpart of Merge, with this object in the place of @base.
			const string __id = "withOverrides.(Lcom/fasterxml/jackson/annotation/JsonInclude$Value;)Lcom/fasterxml/jackson/annotation/JsonInclude$Value;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((overrides == null) ? IntPtr.Zero : ((global::Java.Lang.Object) overrides).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonIncludeValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps overrides alive until the call completes.
				global::System.GC.KeepAlive (overrides);
			}
		}

		/// <summary>
		/// Holds the handler delegate for withValueFilter once it has been created.
		/// </summary>
		static System.Delegate cb_withValueFilter_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetWithValueFilter_Ljava_lang_Class_Handler ()
		{
			if (cb_withValueFilter_Ljava_lang_Class_ == null)
				cb_withValueFilter_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_WithValueFilter_Ljava_lang_Class_));
			return cb_withValueFilter_Ljava_lang_Class_;
		}

		/// <summary>
		/// Same shape as the content-filter callback, but it calls WithValueFilter.
		/// </summary>
		static IntPtr n_WithValueFilter_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filter)
		{
			global::Com.Fasterxml.Jackson.Annotation.JsonIncludeValue __this = global::Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.Annotation.JsonIncludeValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class filter = global::Java.Lang.Object.GetObject<Java.Lang.Class> (native_filter, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithValueFilter (filter));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonInclude.Value']/method[@name='withValueFilter' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;?&gt;']]"
		[global::Android.Runtime.Register ("withValueFilter", "(Ljava/lang/Class;)Lcom/fasterxml/jackson/annotation/JsonInclude$Value;", "GetWithValueFilter_Ljava_lang_Class_Handler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.Annotation.JsonIncludeValue WithValueFilter (global::Java.Lang.Class filter)
		{
			// Sends the filter class to Java withValueFilter and wraps the returned
			// JsonInclude$Value.
			const string __id = "withValueFilter.(Ljava/lang/Class;)Lcom/fasterxml/jackson/annotation/JsonInclude$Value;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((filter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonIncludeValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps filter alive through the JNI call.
				global::System.GC.KeepAlive (filter);
			}
		}

		/// <summary>
		/// Holds the handler delegate for withValueInclusion once it has been created.
		/// </summary>
		static System.Delegate cb_withValueInclusion_Lcom_fasterxml_jackson_annotation_JsonInclude_Include_;
#pragma warning disable 0169
		static Delegate GetWithValueInclusion_Lcom_fasterxml_jackson_annotation_JsonInclude_Include_Handler ()
		{
			if (cb_withValueInclusion_Lcom_fasterxml_jackson_annotation_JsonInclude_Include_ == null)
				cb_withValueInclusion_Lcom_fasterxml_jackson_annotation_JsonInclude_Include_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_WithValueInclusion_Lcom_fasterxml_jackson_annotation_JsonInclude_Include_));
			return cb_withValueInclusion_Lcom_fasterxml_jackson_annotation_JsonInclude_Include_;
		}

		/// <summary>
		/// Wraps the receiver and the inclusion argument without ownership and forwards to the
		/// managed WithValueInclusion.
		/// </summary>
		static IntPtr n_WithValueInclusion_Lcom_fasterxml_jackson_annotation_JsonInclude_Include_ (IntPtr jnienv, IntPtr native__this, IntPtr native_incl)
		{
			global::Com.Fasterxml.Jackson.Annotation.JsonIncludeValue __this = global::Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.Annotation.JsonIncludeValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Fasterxml.Jackson.Annotation.JsonIncludeInclude incl = global::Java.Lang.Object.GetObject<Com.Fasterxml.Jackson.Annotation.JsonIncludeInclude> (native_incl, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithValueInclusion (incl));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.annotation']/class[@name='JsonInclude.Value']/method[@name='withValueInclusion' and count(parameter)=1 and parameter[1][@type='com.fasterxml.jackson.annotation.JsonInclude.Include']]"
		[global::Android.Runtime.Register ("withValueInclusion", "(Lcom/fasterxml/jackson/annotation/JsonInclude$Include;)Lcom/fasterxml/jackson/annotation/JsonInclude$Value;", "GetWithValueInclusion_Lcom_fasterxml_jackson_annotation_JsonInclude_Include_Handler")]
		public virtual unsafe global::Com.Fasterxml.Jackson.Annotation.JsonIncludeValue WithValueInclusion (global::Com.Fasterxml.Jackson.Annotation.JsonIncludeInclude incl)
		{
			// Value-side counterpart of WithContentInclusion: it sends one inclusion argument to
			// Java withValueInclusion.
			const string __id = "withValueInclusion.(Lcom/fasterxml/jackson/annotation/JsonInclude$Include;)Lcom/fasterxml/jackson/annotation/JsonInclude$Value;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((incl == null) ? IntPtr.Zero : ((global::Java.Lang.Object) incl).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fasterxml.Jackson.Annotation.JsonIncludeValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps incl alive until Java has used its handle.
				global::System.GC.KeepAlive (incl);
			}
		}

	}
}
