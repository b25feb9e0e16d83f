/*
 * Exposes the Java class com/fasterxml/jackson/annotation/JsonIgnoreProperties$Value to managed
 * code by forwarding every constructor, property and method through JNI via the shared _members
 * table, which resolves each Java member from a "name.signature" string. Calls out to Java pack
 * their arguments into a stackalloc'd JniArgumentValue array, turn collections and arrays into
 * temporary local references, and wrap the returned reference in a managed peer that takes
 * ownership of it. Calls coming back from Java pass through pairs of static members: a
 * Get...Handler that builds and caches a delegate in a cb_ field, and an n_ method that finds the
 * managed peer and calls the virtual managed member. Because of that pairing, a managed subclass
 * override is what Java sees. The with/without methods return whatever object the Java side hands
 * back, wrapped as a peer.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Fasterxml.Jackson.Annotation {

	/// <summary>
	/// DoNotGenerateAcw=true marks this as a wrapper around an existing Java class rather than a
	/// managed type that needs its own Java counterpart. The class name here and the one passed to
	/// _members below name the same Java class and must stay identical.
	/// </summary>
	[Register ("com/fasterxml/jackson/annotation/JsonIgnoreProperties$Value", DoNotGenerateAcw=true)]
	public class JsonIgnorePropertiesValue : Java.Lang.Object, IJacksonAnnotationValue, Java.IO.ISerializable
	{
		/// <summary>
		/// Lookup table for the Java class that every member below goes through. It resolves
		/// members by the "name.signature" strings and keeps the resolved method IDs, so repeated
		/// calls skip the lookup.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/annotation/JsonIgnoreProperties$Value", typeof (JsonIgnorePropertiesValue));

		/// <summary>
		/// Each cb_ field holds one marshaling delegate for an overridable Java method. It stays
		/// null until its Get...Handler, named in the third argument of that method's Register
		/// attribute, is first asked for it, and is then reused.
		/// </summary>
		static Delegate cb_getAllowGetters;
		static Delegate cb_getAllowSetters;
		static Delegate cb_getIgnoreUnknown;
		static Delegate cb_getIgnored;
		static Delegate cb_getMerge;
		static Delegate cb_findIgnoredForDeserialization;
		static Delegate cb_findIgnoredForSerialization;
		static Delegate cb_readResolve;
		static Delegate cb_valueFor;
		static Delegate cb_withAllowGetters;
		static Delegate cb_withAllowSetters;
		static Delegate cb_withIgnoreUnknown;
		static Delegate cb_withIgnored_arrayLjava_lang_String_;
		static Delegate cb_withIgnored_Ljava_util_Set_;
		static Delegate cb_withMerge;
		static Delegate cb_withOverrides_Lcom_fasterxml_jackson_annotation_JsonIgnoreProperties_Value_;
		static Delegate cb_withoutAllowGetters;
		static Delegate cb_withoutAllowSetters;
		static Delegate cb_withoutIgnoreUnknown;
		static Delegate cb_withoutIgnored;
		static Delegate cb_withoutMerge;

		/// <summary>
		/// Raw JNI handle of the Java class, read from _members on each access rather than stored
		/// in a field.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the base class this type's lookup table, so base-class calls resolve against this
		/// Java class and not Java.Lang.Object.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, reports the Java class and managed type this wrapper declares, so
		/// the base class can tell whether a given instance is exactly this type or a managed
		/// subclass.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this peer takes over the
		/// given reference or only borrows it. The GetObject calls below reach Java objects of this
		/// class through this constructor when no peer exists yet.
		/// </summary>
		protected JsonIgnorePropertiesValue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object. The order of __args must follow the signature
		/// (Ljava/util/Set;ZZZZ)V: the Set first, then ignoreUnknown, allowGetters, allowSetters
		/// and merge. Because the last four are all booleans, swapping two of them would still
		/// compile and would silently swap the flags.
		/// </summary>
		[Register (".ctor", "(Ljava/util/Set;ZZZZ)V", "")]
		protected unsafe JsonIgnorePropertiesValue (System.Collections.Generic.ICollection<string> ignored, bool ignoreUnknown, bool allowGetters, bool allowSetters, bool merge) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this peer, so building a
			// second one here would leave one managed instance paired with two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			// Builds a Java Set holding the collection's strings as a local reference; it is only
			// needed for this call and is deleted in the finally block.
			IntPtr native_ignored = Android.Runtime.JavaSet<String>.ToLocalJniHandle (ignored);
			try {
				// Five slots, one per parameter in the JNI signature; stack memory, so nothing
				// here outlives the constructor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_ignored);
				__args [1] = new JniArgumentValue (ignoreUnknown);
				__args [2] = new JniArgumentValue (allowGetters);
				__args [3] = new JniArgumentValue (allowSetters);
				__args [4] = new JniArgumentValue (merge);
				// GetType() is passed rather than this class, so when a managed subclass is
				// constructed the Java object is created for that subclass's own Java type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Set;ZZZZ)V", GetType (), __args);
				// The handle is attached before FinishCreateInstance so the managed peer is
				// already registered when construction completes. TransferLocalRef makes this peer
				// the owner of the local reference that StartCreateInstance returned.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Set;ZZZZ)V", this, __args);
			} finally {
				// Runs even when construction throws, so the temporary Set reference is always
				// released. KeepAlive keeps ignored reachable until the JNI call has finished
				// reading it.
				JNIEnv.DeleteLocalRef (native_ignored);
				GC.KeepAlive (ignored);
			}
		}

		/// <summary>
		/// Returns the delegate the runtime binds to Java's getAllowGetters, creating it on the
		/// first request and reusing it afterwards.
		/// </summary>
		static Delegate GetGetAllowGettersHandler ()
		{
			if (cb_getAllowGetters == null)
				cb_getAllowGetters = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_GetAllowGetters));
			return cb_getAllowGetters;
		}

		/// <summary>
		/// Entry point from Java. It looks up the managed peer for native__this without taking
		/// ownership, because that reference belongs to the JNI call, then reads AllowGetters
		/// through the virtual property so a managed override supplies the value.
		/// </summary>
		static bool n_GetAllowGetters (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<JsonIgnorePropertiesValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AllowGetters;
		}

		/// <summary>
		/// The key "getAllowGetters.()Z" is the method name, a dot, then its JNI signature: no
		/// arguments, boolean result. The null argument pointer matches that empty parameter list.
		/// </summary>
		public virtual unsafe bool AllowGetters {
			[Register ("getAllowGetters", "()Z", "GetGetAllowGettersHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getAllowGetters.()Z", this, null);
			}
		}

		/// <summary>
		/// Same lazy pattern as the AllowGetters handler, here bound to Java's getAllowSetters.
		/// </summary>
		static Delegate GetGetAllowSettersHandler ()
		{
			if (cb_getAllowSetters == null)
				cb_getAllowSetters = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_GetAllowSetters));
			return cb_getAllowSetters;
		}

		/// <summary>
		/// Routes a Java call to getAllowSetters into the managed property, so a subclass override
		/// answers it.
		/// </summary>
		static bool n_GetAllowSetters (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<JsonIgnorePropertiesValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AllowSetters;
		}

		/// <summary>
		/// Forwards to Java's getAllowSetters with no arguments and returns its boolean.
		/// </summary>
		public virtual unsafe bool AllowSetters {
			[Register ("getAllowSetters", "()Z", "GetGetAllowSettersHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getAllowSetters.()Z", this, null);
			}
		}

		/// <summary>
		/// Delegate for Java's getIgnoreUnknown, created once on first request.
		/// </summary>
		static Delegate GetGetIgnoreUnknownHandler ()
		{
			if (cb_getIgnoreUnknown == null)
				cb_getIgnoreUnknown = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_GetIgnoreUnknown));
			return cb_getIgnoreUnknown;
		}

		/// <summary>
		/// Java-to-managed path for getIgnoreUnknown; the peer is looked up without taking over
		/// native__this.
		/// </summary>
		static bool n_GetIgnoreUnknown (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<JsonIgnorePropertiesValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IgnoreUnknown;
		}

		/// <summary>
		/// Forwards to Java's getIgnoreUnknown; "()Z" means no arguments and a boolean result.
		/// </summary>
		public virtual unsafe bool IgnoreUnknown {
			[Register ("getIgnoreUnknown", "()Z", "GetGetIgnoreUnknownHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getIgnoreUnknown.()Z", this, null);
			}
		}

		/// <summary>
		/// Uses the _JniMarshal_PP_L shape because n_GetIgnored returns a reference as IntPtr
		/// instead of a boolean.
		/// </summary>
		static Delegate GetGetIgnoredHandler ()
		{
			if (cb_getIgnored == null)
				cb_getIgnored = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetIgnored));
			return cb_getIgnored;
		}

		/// <summary>
		/// Converts the collection from the possibly overridden Ignored property into a Java Set
		/// local reference, which is handed to the Java caller as the return value.
		/// </summary>
		static IntPtr n_GetIgnored (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<JsonIgnorePropertiesValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaSet<string>.ToLocalJniHandle (__this.Ignored);
		}

		/// <summary>
		/// The Java Set comes back as a local reference. FromJniHandle with TransferLocalRef makes
		/// the returned collection responsible for it, which is why no DeleteLocalRef follows here.
		/// </summary>
		public virtual unsafe ICollection<string> Ignored {
			[Register ("getIgnored", "()Ljava/util/Set;", "GetGetIgnoredHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getIgnored.()Ljava/util/Set;", this, null);
				return JavaSet<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for Java's getMerge, created on first request.
		/// </summary>
		static Delegate GetGetMergeHandler ()
		{
			if (cb_getMerge == null)
				cb_getMerge = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_GetMerge));
			return cb_getMerge;
		}

		/// <summary>
		/// Java-to-managed path for getMerge, answered by the virtual Merge property.
		/// </summary>
		static bool n_GetMerge (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<JsonIgnorePropertiesValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Merge;
		}

		/// <summary>
		/// Forwards to Java's getMerge. A static method below is called InvokeMerge because a C#
		/// class cannot also have a method named Merge alongside this property.
		/// </summary>
		public virtual unsafe bool Merge {
			[Register ("getMerge", "()Z", "GetGetMergeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getMerge.()Z", this, null);
			}
		}

		/// <summary>
		/// Static factory that goes through Java's construct method instead of the constructor. It
		/// takes the same arguments in the same order as the protected constructor, and the five
		/// slots must follow (Ljava/util/Set;ZZZZ).
		/// </summary>
		[Register ("construct", "(Ljava/util/Set;ZZZZ)Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties$Value;", "")]
		public static unsafe JsonIgnorePropertiesValue Construct (ICollection<string> ignored, bool ignoreUnknown, bool allowGetters, bool allowSetters, bool merge)
		{
			IntPtr native_ignored = JavaSet<string>.ToLocalJniHandle (ignored);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_ignored);
				__args [1] = new JniArgumentValue (ignoreUnknown);
				__args [2] = new JniArgumentValue (allowGetters);
				__args [3] = new JniArgumentValue (allowSetters);
				__args [4] = new JniArgumentValue (merge);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("construct.(Ljava/util/Set;ZZZZ)Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties$Value;", __args);
				// GetObject reuses the managed peer already registered for the returned Java
				// object, if there is one, and otherwise creates a peer; TransferLocalRef hands it
				// the returned reference.
				return Java.Lang.Object.GetObject<JsonIgnorePropertiesValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_ignored);
				GC.KeepAlive (ignored);
			}
		}

		/// <summary>
		/// Static call with no parameters, so null stands in for the argument array.
		/// </summary>
		[Register ("empty", "()Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties$Value;", "")]
		public static unsafe JsonIgnorePropertiesValue Empty ()
		{
			var __rm = _members.StaticMethods.InvokeObjectMethod ("empty.()Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties$Value;", null);
			return Java.Lang.Object.GetObject<JsonIgnorePropertiesValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java's findIgnoredForDeserialization, created once and then reused.
		/// </summary>
		static Delegate GetFindIgnoredForDeserializationHandler ()
		{
			if (cb_findIgnoredForDeserialization == null)
				cb_findIgnoredForDeserialization = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_FindIgnoredForDeserialization));
			return cb_findIgnoredForDeserialization;
		}

		/// <summary>
		/// Lets a managed override of FindIgnoredForDeserialization answer Java callers; its
		/// collection is turned into a Java Set local reference.
		/// </summary>
		static IntPtr n_FindIgnoredForDeserialization (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<JsonIgnorePropertiesValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaSet<string>.ToLocalJniHandle (__this.FindIgnoredForDeserialization ());
		}

		/// <summary>
		/// Calls Java's findIgnoredForDeserialization and wraps the returned Set, taking over its
		/// local reference.
		/// </summary>
		[Register ("findIgnoredForDeserialization", "()Ljava/util/Set;", "GetFindIgnoredForDeserializationHandler")]
		public virtual unsafe ICollection<string> FindIgnoredForDeserialization ()
		{
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("findIgnoredForDeserialization.()Ljava/util/Set;", this, null);
			return JavaSet<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java's findIgnoredForSerialization, built on first request.
		/// </summary>
		static Delegate GetFindIgnoredForSerializationHandler ()
		{
			if (cb_findIgnoredForSerialization == null)
				cb_findIgnoredForSerialization = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_FindIgnoredForSerialization));
			return cb_findIgnoredForSerialization;
		}

		/// <summary>
		/// Java-to-managed path for findIgnoredForSerialization, returning a fresh local Set
		/// reference to Java.
		/// </summary>
		static IntPtr n_FindIgnoredForSerialization (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<JsonIgnorePropertiesValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaSet<string>.ToLocalJniHandle (__this.FindIgnoredForSerialization ());
		}

		/// <summary>
		/// Calls Java's findIgnoredForSerialization and wraps the returned Set the same way as the
		/// deserialization variant.
		/// </summary>
		[Register ("findIgnoredForSerialization", "()Ljava/util/Set;", "GetFindIgnoredForSerializationHandler")]
		public virtual unsafe ICollection<string> FindIgnoredForSerialization ()
		{
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("findIgnoredForSerialization.()Ljava/util/Set;", this, null);
			return JavaSet<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The single boolean fills a one-slot argument array that matches the signature (Z).
		/// </summary>
		[Register ("forIgnoreUnknown", "(Z)Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties$Value;", "")]
		public static unsafe JsonIgnorePropertiesValue ForIgnoreUnknown (bool state)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (state);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("forIgnoreUnknown.(Z)Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties$Value;", __args);
			return Java.Lang.Object.GetObject<JsonIgnorePropertiesValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// params lets callers list names directly; for example, ForIgnoredProperties("a", "b")
		/// builds a two-element Java String[] for this call.
		/// </summary>
		[Register ("forIgnoredProperties", "([Ljava/lang/String;)Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties$Value;", "")]
		public static unsafe JsonIgnorePropertiesValue ForIgnoredProperties (params string[] propNames)
		{
			IntPtr native_propNames = JNIEnv.NewArray (propNames);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_propNames);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("forIgnoredProperties.([Ljava/lang/String;)Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties$Value;", __args);
				return Java.Lang.Object.GetObject<JsonIgnorePropertiesValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// After the call, the Java array's contents are copied back into propNames, so any
				// change the Java side made to the array shows up in the caller's array. Both the
				// copy and the delete are skipped when propNames is null.
				if (propNames != null) {
					JNIEnv.CopyArray (native_propNames, propNames);
					JNIEnv.DeleteLocalRef (native_propNames);
				}
				GC.KeepAlive (propNames);
			}
		}

		/// <summary>
		/// Overload taken when a collection is passed. Unlike the array overload nothing is copied
		/// back: the Java Set is a temporary and is only deleted.
		/// </summary>
		[Register ("forIgnoredProperties", "(Ljava/util/Set;)Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties$Value;", "")]
		public static unsafe JsonIgnorePropertiesValue ForIgnoredProperties (ICollection<string> propNames)
		{
			IntPtr native_propNames = JavaSet<string>.ToLocalJniHandle (propNames);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_propNames);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("forIgnoredProperties.(Ljava/util/Set;)Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties$Value;", __args);
				return Java.Lang.Object.GetObject<JsonIgnorePropertiesValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_propNames);
				GC.KeepAlive (propNames);
			}
		}

		/// <summary>
		/// src is cast to Java.Lang.Object to read its handle, so an IJsonIgnoreProperties
		/// implementation that does not derive from Java.Lang.Object throws InvalidCastException
		/// here. A null src is sent to Java as a null reference.
		/// </summary>
		[Register ("from", "(Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties;)Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties$Value;", "")]
		public static unsafe JsonIgnorePropertiesValue From (IJsonIgnoreProperties src)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((src == null) ? IntPtr.Zero : ((Java.Lang.Object) src).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("from.(Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties;)Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties$Value;", __args);
				return Java.Lang.Object.GetObject<JsonIgnorePropertiesValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (src);
			}
		}

		/// <summary>
		/// Static two-value combine, named InvokeMerge because the Merge property already holds
		/// that name here. Either argument may be null and is then passed to Java as null; the
		/// outcome for null is left to the Java method.
		/// </summary>
		[Register ("merge", "(Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties$Value;Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties$Value;)Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties$Value;", "")]
		public static unsafe JsonIgnorePropertiesValue InvokeMerge (JsonIgnorePropertiesValue @base, JsonIgnorePropertiesValue overrides)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((@base == null) ? IntPtr.Zero : @base.Handle);
				__args [1] = new JniArgumentValue ((overrides == null) ? IntPtr.Zero : overrides.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("merge.(Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties$Value;Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties$Value;)Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties$Value;", __args);
				return Java.Lang.Object.GetObject<JsonIgnorePropertiesValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (@base);
				GC.KeepAlive (overrides);
			}
		}

		/// <summary>
		/// Packs values into a Java array of JsonIgnoreProperties$Value. After the call, the array
		/// is copied back, so values ends up holding peers for whatever the Java array then
		/// contains.
		/// </summary>
		[Register ("mergeAll", "([Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties$Value;)Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties$Value;", "")]
		public static unsafe JsonIgnorePropertiesValue MergeAll (params JsonIgnorePropertiesValue[] values)
		{
			IntPtr native_values = JNIEnv.NewArray<JsonIgnorePropertiesValue> (values);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_values);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("mergeAll.([Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties$Value;)Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties$Value;", __args);
				return Java.Lang.Object.GetObject<JsonIgnorePropertiesValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (values != null) {
					JNIEnv.CopyArray<JsonIgnorePropertiesValue> (native_values, values);
					JNIEnv.DeleteLocalRef (native_values);
				}
				GC.KeepAlive (values);
			}
		}

		/// <summary>
		/// Delegate for Java's readResolve, built once on first request.
		/// </summary>
		static Delegate GetReadResolveHandler ()
		{
			if (cb_readResolve == null)
				cb_readResolve = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ReadResolve));
			return cb_readResolve;
		}

		/// <summary>
		/// Java-to-managed path for readResolve; the managed result becomes a local reference
		/// returned to Java.
		/// </summary>
		static IntPtr n_ReadResolve (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<JsonIgnorePropertiesValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReadResolve ());
		}

		/// <summary>
		/// Protected, matching readResolve's role as a Java serialization hook. The result is a
		/// plain Java.Lang.Object because the Java signature returns Object.
		/// </summary>
		[Register ("readResolve", "()Ljava/lang/Object;", "GetReadResolveHandler")]
		protected virtual unsafe Java.Lang.Object ReadResolve ()
		{
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("readResolve.()Ljava/lang/Object;", this, null);
			return Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java's valueFor, built once on first request.
		/// </summary>
		static Delegate GetValueForHandler ()
		{
			if (cb_valueFor == null)
				cb_valueFor = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ValueFor));
			return cb_valueFor;
		}

		/// <summary>
		/// Lets a managed override of ValueFor supply the Class that Java receives.
		/// </summary>
		static IntPtr n_ValueFor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<JsonIgnorePropertiesValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ValueFor ());
		}

		/// <summary>
		/// Wraps the java.lang.Class that Java's valueFor returns, taking over its local reference.
		/// </summary>
		[Register ("valueFor", "()Ljava/lang/Class;", "GetValueForHandler")]
		public virtual unsafe Java.Lang.Class ValueFor ()
		{
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("valueFor.()Ljava/lang/Class;", this, null);
			return Java.Lang.Object.GetObject<Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java's withAllowGetters; every with/without handler below follows the same
		/// build-once pattern.
		/// </summary>
		static Delegate GetWithAllowGettersHandler ()
		{
			if (cb_withAllowGetters == null)
				cb_withAllowGetters = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_WithAllowGetters));
			return cb_withAllowGetters;
		}

		/// <summary>
		/// Java-to-managed path: the managed WithAllowGetters result is returned to Java as a new
		/// local reference.
		/// </summary>
		static IntPtr n_WithAllowGetters (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<JsonIgnorePropertiesValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithAllowGetters ());
		}

		/// <summary>
		/// Forwards to Java's withAllowGetters with no arguments and wraps the value object it
		/// returns.
		/// </summary>
		[Register ("withAllowGetters", "()Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties$Value;", "GetWithAllowGettersHandler")]
		public virtual unsafe JsonIgnorePropertiesValue WithAllowGetters ()
		{
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withAllowGetters.()Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties$Value;", this, null);
			return Java.Lang.Object.GetObject<JsonIgnorePropertiesValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java's withAllowSetters.
		/// </summary>
		static Delegate GetWithAllowSettersHandler ()
		{
			if (cb_withAllowSetters == null)
				cb_withAllowSetters = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_WithAllowSetters));
			return cb_withAllowSetters;
		}

		/// <summary>
		/// Routes Java's withAllowSetters call to the virtual managed method.
		/// </summary>
		static IntPtr n_WithAllowSetters (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<JsonIgnorePropertiesValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithAllowSetters ());
		}

		/// <summary>
		/// Forwards to Java's withAllowSetters and wraps the result.
		/// </summary>
		[Register ("withAllowSetters", "()Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties$Value;", "GetWithAllowSettersHandler")]
		public virtual unsafe JsonIgnorePropertiesValue WithAllowSetters ()
		{
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withAllowSetters.()Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties$Value;", this, null);
			return Java.Lang.Object.GetObject<JsonIgnorePropertiesValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java's withIgnoreUnknown.
		/// </summary>
		static Delegate GetWithIgnoreUnknownHandler ()
		{
			if (cb_withIgnoreUnknown == null)
				cb_withIgnoreUnknown = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_WithIgnoreUnknown));
			return cb_withIgnoreUnknown;
		}

		/// <summary>
		/// Routes Java's withIgnoreUnknown call to the managed override, if there is one.
		/// </summary>
		static IntPtr n_WithIgnoreUnknown (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<JsonIgnorePropertiesValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithIgnoreUnknown ());
		}

		/// <summary>
		/// Forwards to Java's withIgnoreUnknown and wraps the result.
		/// </summary>
		[Register ("withIgnoreUnknown", "()Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties$Value;", "GetWithIgnoreUnknownHandler")]
		public virtual unsafe JsonIgnorePropertiesValue WithIgnoreUnknown ()
		{
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withIgnoreUnknown.()Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties$Value;", this, null);
			return Java.Lang.Object.GetObject<JsonIgnorePropertiesValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Each withIgnored overload has its own cached delegate, named after its JNI parameter
		/// type, because the two share one Java name and differ only in signature.
		/// </summary>
		static Delegate GetWithIgnored_arrayLjava_lang_String_Handler ()
		{
			if (cb_withIgnored_arrayLjava_lang_String_ == null)
				cb_withIgnored_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_WithIgnored_arrayLjava_lang_String_));
			return cb_withIgnored_arrayLjava_lang_String_;
		}

		/// <summary>
		/// The Java String[] is copied into a managed array, the managed WithIgnored runs, and then
		/// the array is copied back so changes made by an override reach the Java caller's array.
		/// The result is converted before the copy-back, and the copy-back only runs when the array
		/// is non-null.
		/// </summary>
		static IntPtr n_WithIgnored_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ignored)
		{
			var __this = Java.Lang.Object.GetObject<JsonIgnorePropertiesValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var ignored = (string[]) JNIEnv.GetArray (native_ignored, JniHandleOwnership.DoNotTransfer, typeof (string));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithIgnored (ignored));
			if (ignored != null)
				JNIEnv.CopyArray (ignored, native_ignored);
			return __ret;
		}

		/// <summary>
		/// Array overload: builds a temporary Java String[] from ignored and calls Java's
		/// withIgnored on this instance.
		/// </summary>
		[Register ("withIgnored", "([Ljava/lang/String;)Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties$Value;", "GetWithIgnored_arrayLjava_lang_String_Handler")]
		public virtual unsafe JsonIgnorePropertiesValue WithIgnored (params string[] ignored)
		{
			IntPtr native_ignored = JNIEnv.NewArray (ignored);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_ignored);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withIgnored.([Ljava/lang/String;)Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties$Value;", this, __args);
				return Java.Lang.Object.GetObject<JsonIgnorePropertiesValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// As in ForIgnoredProperties, the Java array is copied back into ignored before it
				// is deleted; both steps are skipped for a null array.
				if (ignored != null) {
					JNIEnv.CopyArray (native_ignored, ignored);
					JNIEnv.DeleteLocalRef (native_ignored);
				}
				GC.KeepAlive (ignored);
			}
		}

		/// <summary>
		/// Delegate for the Set-taking withIgnored overload.
		/// </summary>
		static Delegate GetWithIgnored_Ljava_util_Set_Handler ()
		{
			if (cb_withIgnored_Ljava_util_Set_ == null)
				cb_withIgnored_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_WithIgnored_Ljava_util_Set_));
			return cb_withIgnored_Ljava_util_Set_;
		}

		/// <summary>
		/// Wraps the incoming Java Set without taking its reference, which stays owned by the JNI
		/// call, and passes it to the managed overload.
		/// </summary>
		static IntPtr n_WithIgnored_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ignored)
		{
			var __this = Java.Lang.Object.GetObject<JsonIgnorePropertiesValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var ignored = JavaSet<string>.FromJniHandle (native_ignored, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithIgnored (ignored));
		}

		/// <summary>
		/// Set overload: converts ignored into a temporary Java Set that is deleted after the call,
		/// with nothing copied back.
		/// </summary>
		[Register ("withIgnored", "(Ljava/util/Set;)Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties$Value;", "GetWithIgnored_Ljava_util_Set_Handler")]
		public virtual unsafe JsonIgnorePropertiesValue WithIgnored (ICollection<string> ignored)
		{
			IntPtr native_ignored = JavaSet<string>.ToLocalJniHandle (ignored);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_ignored);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withIgnored.(Ljava/util/Set;)Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties$Value;", this, __args);
				return Java.Lang.Object.GetObject<JsonIgnorePropertiesValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_ignored);
				GC.KeepAlive (ignored);
			}
		}

		/// <summary>
		/// Delegate for Java's withMerge.
		/// </summary>
		static Delegate GetWithMergeHandler ()
		{
			if (cb_withMerge == null)
				cb_withMerge = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_WithMerge));
			return cb_withMerge;
		}

		/// <summary>
		/// Routes Java's withMerge call to the virtual managed method.
		/// </summary>
		static IntPtr n_WithMerge (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<JsonIgnorePropertiesValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithMerge ());
		}

		/// <summary>
		/// Forwards to Java's withMerge and wraps the result.
		/// </summary>
		[Register ("withMerge", "()Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties$Value;", "GetWithMergeHandler")]
		public virtual unsafe JsonIgnorePropertiesValue WithMerge ()
		{
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withMerge.()Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties$Value;", this, null);
			return Java.Lang.Object.GetObject<JsonIgnorePropertiesValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java's withOverrides; its PPL_L shape adds the overrides reference to the
		/// parameters.
		/// </summary>
		static Delegate GetWithOverrides_Lcom_fasterxml_jackson_annotation_JsonIgnoreProperties_Value_Handler ()
		{
			if (cb_withOverrides_Lcom_fasterxml_jackson_annotation_JsonIgnoreProperties_Value_ == null)
				cb_withOverrides_Lcom_fasterxml_jackson_annotation_JsonIgnoreProperties_Value_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_WithOverrides_Lcom_fasterxml_jackson_annotation_JsonIgnoreProperties_Value_));
			return cb_withOverrides_Lcom_fasterxml_jackson_annotation_JsonIgnoreProperties_Value_;
		}

		/// <summary>
		/// Both native__this and native_overrides are borrowed from the JNI call, so neither
		/// wrapper takes ownership.
		/// </summary>
		static IntPtr n_WithOverrides_Lcom_fasterxml_jackson_annotation_JsonIgnoreProperties_Value_ (IntPtr jnienv, IntPtr native__this, IntPtr native_overrides)
		{
			var __this = Java.Lang.Object.GetObject<JsonIgnorePropertiesValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var overrides = Java.Lang.Object.GetObject<JsonIgnorePropertiesValue> (native_overrides, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithOverrides (overrides));
		}

		/// <summary>
		/// A null overrides is passed to Java as a null reference; KeepAlive holds the managed peer
		/// until the call has used its handle.
		/// </summary>
		[Register ("withOverrides", "(Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties$Value;)Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties$Value;", "GetWithOverrides_Lcom_fasterxml_jackson_annotation_JsonIgnoreProperties_Value_Handler")]
		public virtual unsafe JsonIgnorePropertiesValue WithOverrides (JsonIgnorePropertiesValue overrides)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((overrides == null) ? IntPtr.Zero : overrides.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withOverrides.(Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties$Value;)Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties$Value;", this, __args);
				return Java.Lang.Object.GetObject<JsonIgnorePropertiesValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (overrides);
			}
		}

		/// <summary>
		/// Delegate for Java's withoutAllowGetters.
		/// </summary>
		static Delegate GetWithoutAllowGettersHandler ()
		{
			if (cb_withoutAllowGetters == null)
				cb_withoutAllowGetters = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_WithoutAllowGetters));
			return cb_withoutAllowGetters;
		}

		/// <summary>
		/// Routes Java's withoutAllowGetters call to the managed method.
		/// </summary>
		static IntPtr n_WithoutAllowGetters (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<JsonIgnorePropertiesValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithoutAllowGetters ());
		}

		/// <summary>
		/// Forwards to Java's withoutAllowGetters and wraps the result.
		/// </summary>
		[Register ("withoutAllowGetters", "()Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties$Value;", "GetWithoutAllowGettersHandler")]
		public virtual unsafe JsonIgnorePropertiesValue WithoutAllowGetters ()
		{
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withoutAllowGetters.()Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties$Value;", this, null);
			return Java.Lang.Object.GetObject<JsonIgnorePropertiesValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java's withoutAllowSetters.
		/// </summary>
		static Delegate GetWithoutAllowSettersHandler ()
		{
			if (cb_withoutAllowSetters == null)
				cb_withoutAllowSetters = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_WithoutAllowSetters));
			return cb_withoutAllowSetters;
		}

		/// <summary>
		/// Routes Java's withoutAllowSetters call to the managed method.
		/// </summary>
		static IntPtr n_WithoutAllowSetters (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<JsonIgnorePropertiesValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithoutAllowSetters ());
		}

		/// <summary>
		/// Forwards to Java's withoutAllowSetters and wraps the result.
		/// </summary>
		[Register ("withoutAllowSetters", "()Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties$Value;", "GetWithoutAllowSettersHandler")]
		public virtual unsafe JsonIgnorePropertiesValue WithoutAllowSetters ()
		{
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withoutAllowSetters.()Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties$Value;", this, null);
			return Java.Lang.Object.GetObject<JsonIgnorePropertiesValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java's withoutIgnoreUnknown.
		/// </summary>
		static Delegate GetWithoutIgnoreUnknownHandler ()
		{
			if (cb_withoutIgnoreUnknown == null)
				cb_withoutIgnoreUnknown = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_WithoutIgnoreUnknown));
			return cb_withoutIgnoreUnknown;
		}

		/// <summary>
		/// Routes Java's withoutIgnoreUnknown call to the managed method.
		/// </summary>
		static IntPtr n_WithoutIgnoreUnknown (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<JsonIgnorePropertiesValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithoutIgnoreUnknown ());
		}

		/// <summary>
		/// Forwards to Java's withoutIgnoreUnknown and wraps the result.
		/// </summary>
		[Register ("withoutIgnoreUnknown", "()Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties$Value;", "GetWithoutIgnoreUnknownHandler")]
		public virtual unsafe JsonIgnorePropertiesValue WithoutIgnoreUnknown ()
		{
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withoutIgnoreUnknown.()Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties$Value;", this, null);
			return Java.Lang.Object.GetObject<JsonIgnorePropertiesValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java's withoutIgnored.
		/// </summary>
		static Delegate GetWithoutIgnoredHandler ()
		{
			if (cb_withoutIgnored == null)
				cb_withoutIgnored = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_WithoutIgnored));
			return cb_withoutIgnored;
		}

		/// <summary>
		/// Routes Java's withoutIgnored call to the managed method.
		/// </summary>
		static IntPtr n_WithoutIgnored (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<JsonIgnorePropertiesValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithoutIgnored ());
		}

		/// <summary>
		/// Forwards to Java's withoutIgnored, which takes no arguments, unlike the two withIgnored
		/// overloads.
		/// </summary>
		[Register ("withoutIgnored", "()Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties$Value;", "GetWithoutIgnoredHandler")]
		public virtual unsafe JsonIgnorePropertiesValue WithoutIgnored ()
		{
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withoutIgnored.()Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties$Value;", this, null);
			return Java.Lang.Object.GetObject<JsonIgnorePropertiesValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java's withoutMerge, the last of the cb_ fields to be filled on demand.
		/// </summary>
		static Delegate GetWithoutMergeHandler ()
		{
			if (cb_withoutMerge == null)
				cb_withoutMerge = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_WithoutMerge));
			return cb_withoutMerge;
		}

		/// <summary>
		/// Routes Java's withoutMerge call to the managed method.
		/// </summary>
		static IntPtr n_WithoutMerge (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<JsonIgnorePropertiesValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithoutMerge ());
		}

		/// <summary>
		/// Forwards to Java's withoutMerge and wraps the returned value object, taking over its
		/// local reference.
		/// </summary>
		[Register ("withoutMerge", "()Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties$Value;", "GetWithoutMergeHandler")]
		public virtual unsafe JsonIgnorePropertiesValue WithoutMerge ()
		{
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withoutMerge.()Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties$Value;", this, null);
			return Java.Lang.Object.GetObject<JsonIgnorePropertiesValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
