/*
 * Exposes a Java polyline manager and its nested polyline collection to .NET through JNI. Each
 * public member packs its arguments into a JniArgumentValue array, calls the Java method with the
 * matching registered signature, and wraps any returned handle as a managed object. Calls in the
 * other direction go through static n_ callbacks, whose delegates are created on first request and
 * cached in static fields, so Java can reach overrides on managed subclasses. A Collection is
 * built against a PolylineManager, and GetCollection looks one up by a string key. Object
 * arguments are kept alive with GC.KeepAlive until the Java call returns, and local references
 * made for strings or collections are deleted in finally blocks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Google.Maps.Android.Collections;

/// <summary>
/// Binds this type to the existing Java class; DoNotGenerateAcw stops the build from emitting a
/// Java wrapper class, because the Java type already exists in the library.
/// </summary>
[global::Android.Runtime.RegisterAttribute ("com/google/maps/android/collections/PolylineManager", DoNotGenerateAcw=true)]
public class PolylineManager : global::Google.Maps.Android.Collections.MapObjectManager, global::Android.Gms.Maps.GoogleMap.IOnPolylineClickListener {

	/// <summary>
	/// Caches the Java class lookup and the method IDs for this binding level. Every
	/// InstanceMethods call below resolves its Java method here, by the name and signature string
	/// in its __id.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/collections/PolylineManager", typeof (PolylineManager));

	/// <summary>
	/// Raw JNI class handle, taken from the shared peer members, for use by other code in the
	/// assembly that needs this class reference.
	/// </summary>
	internal static IntPtr class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType report the Java class and managed type of this binding
	/// level, which the runtime compares with an instance's actual type when it dispatches calls.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used when the runtime wraps a Java object that already exists; transfer says whether this
	/// peer takes over the given reference or only borrows it.
	/// </summary>
	protected PolylineManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	[global::Android.Runtime.Register (".ctor", "(Lcom/google/android/gms/maps/GoogleMap;)V", "")]
	public unsafe PolylineManager (global::Android.Gms.Maps.GoogleMap map) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		const string __id = "(Lcom/google/android/gms/maps/GoogleMap;)V";

		// A non-zero handle means the peer was already bound to a Java object, for example when
		// Java created the object first. Returning here avoids building a second Java instance.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		try {
			// A null map is passed to Java as a null reference (IntPtr.Zero), not rejected on the
			// managed side.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((map == null) ? IntPtr.Zero : ((global::Java.Lang.Object) map).Handle);
			// StartCreateInstance creates or allocates the Java object, and SetHandle takes
			// ownership of the returned local reference. FinishCreateInstance then completes
			// construction with the same arguments. For managed subclasses, this order registers
			// the handle before the Java constructor runs.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			// Keeps map reachable until the Java constructor has returned, so its handle cannot be
			// finalized while Java is still using it.
			global::System.GC.KeepAlive (map);
		}
	}

	/// <summary>
	/// Cached delegate for the Java-to-managed getCollection callback. It is built once, on first
	/// request from the handler method, and then reused.
	/// </summary>
	static Delegate cb_getCollection_Ljava_lang_String_;
#pragma warning disable 0169
	/// <summary>
	/// Named by the Register attribute on GetCollection. The runtime calls it to get the native
	/// callback when a managed subclass overrides that method.
	/// </summary>
	static Delegate GetGetCollection_Ljava_lang_String_Handler ()
	{
		if (cb_getCollection_Ljava_lang_String_ == null)
			cb_getCollection_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetCollection_Ljava_lang_String_));
		return cb_getCollection_Ljava_lang_String_;
	}

	/// <summary>
	/// Runs when Java calls getCollection on a managed subclass. It wraps the receiver and the key
	/// without taking ownership, calls the virtual GetCollection, and returns a new local reference
	/// for Java to use.
	/// </summary>
	static IntPtr n_GetCollection_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Google.Maps.Android.Collections.PolylineManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetCollection (p0));
		return __ret;
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register ("getCollection", "(Ljava/lang/String;)Lcom/google/maps/android/collections/MapObjectManager$Collection;", "GetGetCollection_Ljava_lang_String_Handler")]
	public virtual unsafe global::Google.Maps.Android.Collections.MapObjectManager.Collection GetCollection (string p0)
	{
		const string __id = "getCollection.(Ljava/lang/String;)Lcom/google/maps/android/collections/MapObjectManager$Collection;";
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Google.Maps.Android.Collections.MapObjectManager.Collection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// The Java string is a local reference made only for this call, so it is deleted in
			// every case, including when the invocation throws.
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	static Delegate cb_onPolylineClick_Lcom_google_android_gms_maps_model_Polyline_;
#pragma warning disable 0169
	static Delegate GetOnPolylineClick_Lcom_google_android_gms_maps_model_Polyline_Handler ()
	{
		if (cb_onPolylineClick_Lcom_google_android_gms_maps_model_Polyline_ == null)
			cb_onPolylineClick_Lcom_google_android_gms_maps_model_Polyline_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnPolylineClick_Lcom_google_android_gms_maps_model_Polyline_));
		return cb_onPolylineClick_Lcom_google_android_gms_maps_model_Polyline_;
	}

	/// <summary>
	/// Entry point for Java when the manager, acting as the map's polyline click listener, receives
	/// a click. It dispatches to the managed OnPolylineClick so that an override on a subclass
	/// runs.
	/// </summary>
	static void n_OnPolylineClick_Lcom_google_android_gms_maps_model_Polyline_ (IntPtr jnienv, IntPtr native__this, IntPtr native_polyline)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Google.Maps.Android.Collections.PolylineManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var polyline = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.Polyline> (native_polyline, JniHandleOwnership.DoNotTransfer);
		__this.OnPolylineClick (polyline);
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register ("onPolylineClick", "(Lcom/google/android/gms/maps/model/Polyline;)V", "GetOnPolylineClick_Lcom_google_android_gms_maps_model_Polyline_Handler")]
	public virtual unsafe void OnPolylineClick (global::Android.Gms.Maps.Model.Polyline polyline)
	{
		const string __id = "onPolylineClick.(Lcom/google/android/gms/maps/model/Polyline;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((polyline == null) ? IntPtr.Zero : ((global::Java.Lang.Object) polyline).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (polyline);
		}
	}

	static Delegate cb_removeObjectFromMap_Lcom_google_android_gms_maps_model_Polyline_;
#pragma warning disable 0169
	static Delegate GetRemoveObjectFromMap_Lcom_google_android_gms_maps_model_Polyline_Handler ()
	{
		if (cb_removeObjectFromMap_Lcom_google_android_gms_maps_model_Polyline_ == null)
			cb_removeObjectFromMap_Lcom_google_android_gms_maps_model_Polyline_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RemoveObjectFromMap_Lcom_google_android_gms_maps_model_Polyline_));
		return cb_removeObjectFromMap_Lcom_google_android_gms_maps_model_Polyline_;
	}

	/// <summary>
	/// Lets the Java side reach a managed override of RemoveObjectFromMap. The polyline handle is
	/// borrowed, not owned, so no reference is released here.
	/// </summary>
	static void n_RemoveObjectFromMap_Lcom_google_android_gms_maps_model_Polyline_ (IntPtr jnienv, IntPtr native__this, IntPtr native__object)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Google.Maps.Android.Collections.PolylineManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var @object = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.Polyline> (native__object, JniHandleOwnership.DoNotTransfer);
		__this.RemoveObjectFromMap (@object);
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register ("removeObjectFromMap", "(Lcom/google/android/gms/maps/model/Polyline;)V", "GetRemoveObjectFromMap_Lcom_google_android_gms_maps_model_Polyline_Handler")]
	protected virtual unsafe void RemoveObjectFromMap (global::Android.Gms.Maps.Model.Polyline @object)
	{
		const string __id = "removeObjectFromMap.(Lcom/google/android/gms/maps/model/Polyline;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((@object == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (@object);
		}
	}

	/// <summary>
	/// Managed peer for the Java nested Collection class, which holds a group of polylines
	/// belonging to a PolylineManager. It has its own peer-member cache, separate from the outer
	/// class's cache.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/maps/android/collections/PolylineManager$Collection", DoNotGenerateAcw=true)]
	public class Collection : global::Google.Maps.Android.Collections.MapObjectManager.Collection {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/collections/PolylineManager$Collection", typeof (Collection));

		internal static IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Collection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Lcom/google/maps/android/collections/PolylineManager;)V", "")]
		public unsafe Collection (global::Google.Maps.Android.Collections.PolylineManager __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The signature string is built at run time from the JNI name of the declaring type,
			// instead of being written as a constant.
			string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// __self becomes the enclosing Java instance. Passing null sends a null reference
				// to Java.
				__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (__self);
			}
		}

		static Delegate cb_getPolylines;
#pragma warning disable 0169
		static Delegate GetGetPolylinesHandler ()
		{
			if (cb_getPolylines == null)
				cb_getPolylines = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetPolylines));
			return cb_getPolylines;
		}

		/// <summary>
		/// Java-to-managed getter callback. It converts the managed Polylines collection into a
		/// Java collection local handle that is returned to the caller.
		/// </summary>
		static IntPtr n_GetPolylines (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Google.Maps.Android.Collections.PolylineManager.Collection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaCollection<global::Android.Gms.Maps.Model.Polyline>.ToLocalJniHandle (__this.Polylines);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read calls Java again and wraps the returned java.util.Collection. The result is
		/// not cached on the managed side.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Android.Gms.Maps.Model.Polyline> Polylines {
			[global::Android.Runtime.Register ("getPolylines", "()Ljava/util/Collection;", "GetGetPolylinesHandler")]
			get {
				const string __id = "getPolylines.()Ljava/util/Collection;";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The wrapper takes ownership of the returned local reference, and its items
					// are surfaced as Polyline objects.
					return global::Android.Runtime.JavaCollection<global::Android.Gms.Maps.Model.Polyline>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_addAll_Ljava_util_Collection_;
#pragma warning disable 0169
		static Delegate GetAddAll_Ljava_util_Collection_Handler ()
		{
			if (cb_addAll_Ljava_util_Collection_ == null)
				cb_addAll_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_AddAll_Ljava_util_Collection_));
			return cb_addAll_Ljava_util_Collection_;
		}

		/// <summary>
		/// Wraps the incoming Java collection of options without taking its reference and passes it
		/// to the one-argument AddAll overload, so an override on a subclass runs.
		/// </summary>
		static void n_AddAll_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_opts)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Google.Maps.Android.Collections.PolylineManager.Collection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var opts = global::Android.Runtime.JavaCollection<global::Android.Gms.Maps.Model.PolylineOptions>.FromJniHandle (native_opts, JniHandleOwnership.DoNotTransfer);
			__this.AddAll (opts);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("addAll", "(Ljava/util/Collection;)V", "GetAddAll_Ljava_util_Collection_Handler")]
		public virtual unsafe void AddAll (global::System.Collections.Generic.ICollection<global::Android.Gms.Maps.Model.PolylineOptions> opts)
		{
			const string __id = "addAll.(Ljava/util/Collection;)V";
			IntPtr native_opts = global::Android.Runtime.JavaCollection<global::Android.Gms.Maps.Model.PolylineOptions>.ToLocalJniHandle (opts);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_opts);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_opts);
				global::System.GC.KeepAlive (opts);
			}
		}

		static Delegate cb_addAll_Ljava_util_Collection_Z;
#pragma warning disable 0169
		static Delegate GetAddAll_Ljava_util_Collection_ZHandler ()
		{
			if (cb_addAll_Ljava_util_Collection_Z == null)
				cb_addAll_Ljava_util_Collection_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLZ_V (n_AddAll_Ljava_util_Collection_Z));
			return cb_addAll_Ljava_util_Collection_Z;
		}

		/// <summary>
		/// Java passes the boolean directly, so only the collection handle needs wrapping before
		/// the two-argument AddAll is called.
		/// </summary>
		static void n_AddAll_Ljava_util_Collection_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_opts, bool defaultVisible)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Google.Maps.Android.Collections.PolylineManager.Collection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var opts = global::Android.Runtime.JavaCollection<global::Android.Gms.Maps.Model.PolylineOptions>.FromJniHandle (native_opts, JniHandleOwnership.DoNotTransfer);
			__this.AddAll (opts, defaultVisible);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("addAll", "(Ljava/util/Collection;Z)V", "GetAddAll_Ljava_util_Collection_ZHandler")]
		public virtual unsafe void AddAll (global::System.Collections.Generic.ICollection<global::Android.Gms.Maps.Model.PolylineOptions> opts, bool defaultVisible)
		{
			const string __id = "addAll.(Ljava/util/Collection;Z)V";
			IntPtr native_opts = global::Android.Runtime.JavaCollection<global::Android.Gms.Maps.Model.PolylineOptions>.ToLocalJniHandle (opts);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_opts);
				__args [1] = new JniArgumentValue (defaultVisible);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_opts);
				global::System.GC.KeepAlive (opts);
			}
		}

		static Delegate cb_addPolyline_Lcom_google_android_gms_maps_model_PolylineOptions_;
#pragma warning disable 0169
		static Delegate GetAddPolyline_Lcom_google_android_gms_maps_model_PolylineOptions_Handler ()
		{
			if (cb_addPolyline_Lcom_google_android_gms_maps_model_PolylineOptions_ == null)
				cb_addPolyline_Lcom_google_android_gms_maps_model_PolylineOptions_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_AddPolyline_Lcom_google_android_gms_maps_model_PolylineOptions_));
			return cb_addPolyline_Lcom_google_android_gms_maps_model_PolylineOptions_;
		}

		/// <summary>
		/// Callback that returns the polyline produced by the managed AddPolyline as a new local
		/// reference for Java.
		/// </summary>
		static IntPtr n_AddPolyline_Lcom_google_android_gms_maps_model_PolylineOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_opts)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Google.Maps.Android.Collections.PolylineManager.Collection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var opts = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.PolylineOptions> (native_opts, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddPolyline (opts));
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("addPolyline", "(Lcom/google/android/gms/maps/model/PolylineOptions;)Lcom/google/android/gms/maps/model/Polyline;", "GetAddPolyline_Lcom_google_android_gms_maps_model_PolylineOptions_Handler")]
		public virtual unsafe global::Android.Gms.Maps.Model.Polyline AddPolyline (global::Android.Gms.Maps.Model.PolylineOptions opts)
		{
			const string __id = "addPolyline.(Lcom/google/android/gms/maps/model/PolylineOptions;)Lcom/google/android/gms/maps/model/Polyline;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((opts == null) ? IntPtr.Zero : ((global::Java.Lang.Object) opts).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.Polyline> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (opts);
			}
		}

		static Delegate cb_hideAll;
#pragma warning disable 0169
		static Delegate GetHideAllHandler ()
		{
			if (cb_hideAll == null)
				cb_hideAll = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_HideAll));
			return cb_hideAll;
		}

		static void n_HideAll (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Google.Maps.Android.Collections.PolylineManager.Collection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HideAll ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("hideAll", "()V", "GetHideAllHandler")]
		public virtual unsafe void HideAll ()
		{
			const string __id = "hideAll.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_remove_Lcom_google_android_gms_maps_model_Polyline_;
#pragma warning disable 0169
		static Delegate GetRemove_Lcom_google_android_gms_maps_model_Polyline_Handler ()
		{
			if (cb_remove_Lcom_google_android_gms_maps_model_Polyline_ == null)
				cb_remove_Lcom_google_android_gms_maps_model_Polyline_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_Remove_Lcom_google_android_gms_maps_model_Polyline_));
			return cb_remove_Lcom_google_android_gms_maps_model_Polyline_;
		}

		/// <summary>
		/// Returns the managed Remove result straight to Java as a JNI boolean.
		/// </summary>
		static bool n_Remove_Lcom_google_android_gms_maps_model_Polyline_ (IntPtr jnienv, IntPtr native__this, IntPtr native_polyline)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Google.Maps.Android.Collections.PolylineManager.Collection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var polyline = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.Polyline> (native_polyline, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Remove (polyline);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("remove", "(Lcom/google/android/gms/maps/model/Polyline;)Z", "GetRemove_Lcom_google_android_gms_maps_model_Polyline_Handler")]
		public virtual unsafe bool Remove (global::Android.Gms.Maps.Model.Polyline polyline)
		{
			const string __id = "remove.(Lcom/google/android/gms/maps/model/Polyline;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((polyline == null) ? IntPtr.Zero : ((global::Java.Lang.Object) polyline).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (polyline);
			}
		}

		static Delegate cb_setOnPolylineClickListener_Lcom_google_android_gms_maps_GoogleMap_OnPolylineClickListener_;
#pragma warning disable 0169
		static Delegate GetSetOnPolylineClickListener_Lcom_google_android_gms_maps_GoogleMap_OnPolylineClickListener_Handler ()
		{
			if (cb_setOnPolylineClickListener_Lcom_google_android_gms_maps_GoogleMap_OnPolylineClickListener_ == null)
				cb_setOnPolylineClickListener_Lcom_google_android_gms_maps_GoogleMap_OnPolylineClickListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetOnPolylineClickListener_Lcom_google_android_gms_maps_GoogleMap_OnPolylineClickListener_));
			return cb_setOnPolylineClickListener_Lcom_google_android_gms_maps_GoogleMap_OnPolylineClickListener_;
		}

		static void n_SetOnPolylineClickListener_Lcom_google_android_gms_maps_GoogleMap_OnPolylineClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_polylineClickListener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Google.Maps.Android.Collections.PolylineManager.Collection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var polylineClickListener = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.GoogleMap.IOnPolylineClickListener> (native_polylineClickListener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnPolylineClickListener (polylineClickListener);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setOnPolylineClickListener", "(Lcom/google/android/gms/maps/GoogleMap$OnPolylineClickListener;)V", "GetSetOnPolylineClickListener_Lcom_google_android_gms_maps_GoogleMap_OnPolylineClickListener_Handler")]
		public virtual unsafe void SetOnPolylineClickListener (global::Android.Gms.Maps.GoogleMap.IOnPolylineClickListener polylineClickListener)
		{
			const string __id = "setOnPolylineClickListener.(Lcom/google/android/gms/maps/GoogleMap$OnPolylineClickListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((polylineClickListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) polylineClickListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (polylineClickListener);
			}
		}

		static Delegate cb_showAll;
#pragma warning disable 0169
		static Delegate GetShowAllHandler ()
		{
			if (cb_showAll == null)
				cb_showAll = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_ShowAll));
			return cb_showAll;
		}

		static void n_ShowAll (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Google.Maps.Android.Collections.PolylineManager.Collection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowAll ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java showAll on this collection. No arguments are sent and no value is returned.
		/// </summary>
		[global::Android.Runtime.Register ("showAll", "()V", "GetShowAllHandler")]
		public virtual unsafe void ShowAll ()
		{
			const string __id = "showAll.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	}
}
