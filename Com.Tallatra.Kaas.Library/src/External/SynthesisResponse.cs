/*
 * Wraps a Java object so managed code can call its three methods through JNI, and lets Java code
 * reach managed overrides of them. Managed calls go through the shared peer-member table, which
 * finds each Java method by its name-plus-signature key and converts the Java Map and List values
 * into managed dictionaries and lists. Java-side calls enter the static n_ callbacks, whose
 * delegates the handler getters named in each Register attribute build on first use. Each callback
 * finds the managed peer for the Java receiver and forwards to the virtual member. Local
 * references made for arguments are deleted once each call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Library.External;

[Register ("com/tallatra/kaas/library/external/SynthesisResponse", DoNotGenerateAcw=true)]
public class SynthesisResponse : global::Java.Lang.Object {
	/// <summary>
	/// Per-type table keyed by the JNI class name that every member below uses to resolve method
	/// IDs, so this string has to match the class path in the Register attribute.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/library/external/SynthesisResponse", typeof (SynthesisResponse));

	/// <summary>
	/// Holds the callback delegate once the handler below has created it, so later lookups reuse
	/// one instance.
	/// </summary>
	static Delegate? cb_getSynthesisResponseItems;

	/// <summary>
	/// Raw JNI handle of the Java class, read from the same peer table as ThresholdClass.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// Both threshold values come from the static table, so they always name this class, even
		// when the instance is a subclass.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java reference; transfer states whether this wrapper takes over
	/// responsibility for that reference.
	/// </summary>
	protected SynthesisResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	[Register (".ctor", "()V", "")]
	public unsafe SynthesisResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A nonzero handle means a Java object is already attached, and building a second one here
		// would leave two Java peers for one managed object.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;


		// Passing the runtime type rather than this class lets a managed subclass get its matching
		// Java type; the local reference from this start step is handed to the object, and the
		// finish step completes construction.
		var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	/// <summary>
	/// The Register attribute on the property getter names this method, which supplies the delegate
	/// Java invokes for getSynthesisResponseItems.
	/// </summary>
	static Delegate GetGetSynthesisResponseItemsHandler ()
	{
		if (cb_getSynthesisResponseItems == null)
			cb_getSynthesisResponseItems = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSynthesisResponseItems);
		return cb_getSynthesisResponseItems;
	}

	static IntPtr n_GetSynthesisResponseItems (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer is used because the receiver reference belongs to the JNI caller, not to
		// the managed wrapper.
		var __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.SynthesisResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The managed dictionary is turned into a local Java reference, which is what the JNI
		// return value hands back to Java.
		return Android.Runtime.JavaDictionary<global::Com.Tallatra.Kaas.Library.External.Item, global::System.Collections.Generic.IList<global::Com.Tallatra.Kaas.Library.External.SynthesisObject>>.ToLocalJniHandle (__this.SynthesisResponseItems);
	}

	public virtual unsafe global::System.Collections.Generic.IDictionary<global::Com.Tallatra.Kaas.Library.External.Item, global::System.Collections.Generic.IList<global::Com.Tallatra.Kaas.Library.External.SynthesisObject>> SynthesisResponseItems {
		[Register ("getSynthesisResponseItems", "()Ljava/util/Map;", "GetGetSynthesisResponseItemsHandler")]
		get {
			const string __id = "getSynthesisResponseItems.()Ljava/util/Map;";
			// Virtual invocation dispatches through Java, so a Java-side override of
			// getSynthesisResponseItems runs; TransferLocalRef gives the returned dictionary
			// responsibility for the result reference.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return Android.Runtime.JavaDictionary<global::Com.Tallatra.Kaas.Library.External.Item, global::System.Collections.Generic.IList<global::Com.Tallatra.Kaas.Library.External.SynthesisObject>>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate? cb_addItem_Lcom_tallatra_kaas_library_external_Item_Ljava_util_List_;
#pragma warning disable 0169
	static Delegate GetAddItem_Lcom_tallatra_kaas_library_external_Item_Ljava_util_List_Handler ()
	{
		if (cb_addItem_Lcom_tallatra_kaas_library_external_Item_Ljava_util_List_ == null)
			cb_addItem_Lcom_tallatra_kaas_library_external_Item_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddItem_Lcom_tallatra_kaas_library_external_Item_Ljava_util_List_);
		return cb_addItem_Lcom_tallatra_kaas_library_external_Item_Ljava_util_List_;
	}

	static void n_AddItem_Lcom_tallatra_kaas_library_external_Item_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.SynthesisResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var p0 = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.Item> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		// The list wraps the caller's reference without taking it over, since Java still holds it
		// after this callback.
		var p1 = Android.Runtime.JavaList<global::Com.Tallatra.Kaas.Library.External.SynthesisObject>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
		__this.AddItem (p0, p1);
	}
#pragma warning restore 0169

	[Register ("addItem", "(Lcom/tallatra/kaas/library/external/Item;Ljava/util/List;)V", "GetAddItem_Lcom_tallatra_kaas_library_external_Item_Ljava_util_List_Handler")]
	public virtual unsafe void AddItem (global::Com.Tallatra.Kaas.Library.External.Item p0, global::System.Collections.Generic.IList<global::Com.Tallatra.Kaas.Library.External.SynthesisObject> p1)
	{
		const string __id = "addItem.(Lcom/tallatra/kaas/library/external/Item;Ljava/util/List;)V";
		// The list handle is built before the try, so the finally block only deletes a reference
		// that was actually created.
		IntPtr native_p1 = Android.Runtime.JavaList<global::Com.Tallatra.Kaas.Library.External.SynthesisObject>.ToLocalJniHandle (p1);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null item reaches Java as a null reference instead of throwing here.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (native_p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// The list reference is freed on success and on exception; the KeepAlive calls stop p0
			// and p1 from being collected while Java is still using their handles during the call.
			JNIEnv.DeleteLocalRef (native_p1);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}
	}

	static Delegate? cb_getSynthesisObject_Lcom_tallatra_kaas_library_external_Item_;
#pragma warning disable 0169
	static Delegate GetGetSynthesisObject_Lcom_tallatra_kaas_library_external_Item_Handler ()
	{
		if (cb_getSynthesisObject_Lcom_tallatra_kaas_library_external_Item_ == null)
			cb_getSynthesisObject_Lcom_tallatra_kaas_library_external_Item_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSynthesisObject_Lcom_tallatra_kaas_library_external_Item_);
		return cb_getSynthesisObject_Lcom_tallatra_kaas_library_external_Item_;
	}

	static IntPtr n_GetSynthesisObject_Lcom_tallatra_kaas_library_external_Item_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.SynthesisResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var p0 = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.Item> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		// The managed result list becomes a local reference returned to the Java caller.
		return Android.Runtime.JavaList<global::Com.Tallatra.Kaas.Library.External.SynthesisObject>.ToLocalJniHandle (__this.GetSynthesisObject (p0));
	}
#pragma warning restore 0169

	[Register ("getSynthesisObject", "(Lcom/tallatra/kaas/library/external/Item;)Ljava/util/List;", "GetGetSynthesisObject_Lcom_tallatra_kaas_library_external_Item_Handler")]
	public virtual unsafe global::System.Collections.Generic.IList<global::Com.Tallatra.Kaas.Library.External.SynthesisObject> GetSynthesisObject (global::Com.Tallatra.Kaas.Library.External.Item p0)
	{
		const string __id = "getSynthesisObject.(Lcom/tallatra/kaas/library/external/Item;)Ljava/util/List;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef makes the returned list responsible for the local reference from
			// the call, so nothing else needs to delete it.
			return Android.Runtime.JavaList<global::Com.Tallatra.Kaas.Library.External.SynthesisObject>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (p0);
		}
	}

}
