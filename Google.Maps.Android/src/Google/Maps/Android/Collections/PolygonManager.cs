/*
 * Exposes a Java polygon manager, and its nested per-group Collection, to .NET through JNI. Each
 * managed method packs its arguments into a JniArgumentValue buffer and calls the Java method
 * named by a signature string through the type's static _members table. Calls from Java go the
 * other way: the Register attribute names a handler that builds and caches a delegate over a
 * static n_ method. That n_ method finds the managed wrapper for the Java object and calls the
 * virtual member, so managed overrides run. An instance must own a Java handle, set by a
 * constructor, before any instance call can reach Java.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Google.Maps.Android.Collections {
	/// <summary>
	/// DoNotGenerateAcw tells the Android build not to produce a Java callable wrapper for this
	/// type, because the named Java class already exists and is only being bound.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/maps/android/collections/PolygonManager", DoNotGenerateAcw=true)]
	public class PolygonManager : Google.Maps.Android.Collections.MapObjectManager, global::Android.Gms.Maps.GoogleMap.IOnPolygonClickListener {

		/// <summary>
		/// Holds the JNI class reference and method lookup for the Java PolygonManager class. Every
		/// instance call below resolves its method ID through this table, keyed by the __id
		/// signature string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/collections/PolygonManager", typeof (PolygonManager));

		/// <summary>
		/// Raw JNI handle of the bound Java class, taken from the shared members table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own table makes calls resolved through the base class use
		/// PolygonManager's Java class rather than the parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members report the Java class and managed type this binding was declared
		/// for, which the runtime compares against the instance's actual type when dispatching.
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
		/// Wraps an existing Java object; transfer tells the wrapper whether it takes ownership of
		/// the given JNI reference or leaves it with the caller.
		/// </summary>
		protected PolygonManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java PolygonManager bound to map. The base is given IntPtr.Zero so that no
		/// Java object exists yet when the body runs.
		/// </summary>
		[Register (".ctor", "(Lcom/google/android/gms/maps/GoogleMap;)V", "")]
		public unsafe PolygonManager (global::Android.Gms.Maps.GoogleMap map) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/google/android/gms/maps/GoogleMap;)V";

			// If a handle is already set, the Java object already exists and has been attached to
			// this wrapper, so creating a second one is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null map is sent as a JNI null reference, not as a handle.
				__args [0] = new JniArgumentValue ((map == null) ? IntPtr.Zero : ((global::Java.Lang.Object) map).Handle);
				// Passing the runtime type lets a managed subclass be created as its own Java
				// type. SetHandle then takes ownership of the returned local reference, and
				// FinishCreateInstance runs the Java constructor with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the managed map wrapper reachable until the JNI call returns, so its
				// handle cannot be released while Java is still reading it.
				GC.KeepAlive (map);
			}
		}

		/// <summary>
		/// Caches the callback delegate for getCollection. It is built on first request and then
		/// shared by all instances.
		/// </summary>
		static Delegate cb_getCollection_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on GetCollection names this handler. The runtime calls it to
		/// obtain the delegate that Java invokes.
		/// </summary>
		static Delegate GetGetCollection_Ljava_lang_String_Handler ()
		{
			if (cb_getCollection_Ljava_lang_String_ == null)
				cb_getCollection_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetCollection_Ljava_lang_String_);
			return cb_getCollection_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls getCollection. It wraps the Java this without taking
		/// ownership, converts the Java string to a .NET string, and calls the virtual
		/// GetCollection so that an override can answer. The result goes back to Java as a new
		/// local reference.
		/// </summary>
		static IntPtr n_GetCollection_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Google.Maps.Android.Collections.PolygonManager __this = global::Java.Lang.Object.GetObject<Google.Maps.Android.Collections.PolygonManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetCollection (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Asks the Java manager for the collection matching p0 and wraps the returned object.
		/// </summary>
		[Register ("getCollection", "(Ljava/lang/String;)Lcom/google/maps/android/collections/MapObjectManager$Collection;", "GetGetCollection_Ljava_lang_String_Handler")]
		public virtual unsafe Google.Maps.Android.Collections.MapObjectManager.Collection GetCollection (string p0)
		{
			const string __id = "getCollection.(Ljava/lang/String;)Lcom/google/maps/android/collections/MapObjectManager$Collection;";
			// NewString creates a JNI local reference that this method owns. The finally block
			// deletes it even if the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, so it must
				// not be deleted here.
				return global::Java.Lang.Object.GetObject<global::Google.Maps.Android.Collections.MapObjectManager.Collection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the Java onPolygonClick callback. It follows the same lazy pattern
		/// as the other cb_ fields.
		/// </summary>
		static Delegate cb_onPolygonClick_Lcom_google_android_gms_maps_model_Polygon_;
#pragma warning disable 0169
		static Delegate GetOnPolygonClick_Lcom_google_android_gms_maps_model_Polygon_Handler ()
		{
			if (cb_onPolygonClick_Lcom_google_android_gms_maps_model_Polygon_ == null)
				cb_onPolygonClick_Lcom_google_android_gms_maps_model_Polygon_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPolygonClick_Lcom_google_android_gms_maps_model_Polygon_);
			return cb_onPolygonClick_Lcom_google_android_gms_maps_model_Polygon_;
		}

		/// <summary>
		/// Reached when Java delivers a polygon click. It resolves both wrappers without taking
		/// ownership, then calls the virtual OnPolygonClick.
		/// </summary>
		static void n_OnPolygonClick_Lcom_google_android_gms_maps_model_Polygon_ (IntPtr jnienv, IntPtr native__this, IntPtr native_polygon)
		{
			Google.Maps.Android.Collections.PolygonManager __this = global::Java.Lang.Object.GetObject<Google.Maps.Android.Collections.PolygonManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Model.Polygon polygon = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.Polygon> (native_polygon, JniHandleOwnership.DoNotTransfer);
			__this.OnPolygonClick (polygon);
		}
#pragma warning restore 0169

		/// <summary>
		/// Implements the map's polygon click listener interface by forwarding the click to the
		/// Java manager's onPolygonClick. A null polygon is passed as a JNI null.
		/// </summary>
		[Register ("onPolygonClick", "(Lcom/google/android/gms/maps/model/Polygon;)V", "GetOnPolygonClick_Lcom_google_android_gms_maps_model_Polygon_Handler")]
		public virtual unsafe void OnPolygonClick (global::Android.Gms.Maps.Model.Polygon polygon)
		{
			const string __id = "onPolygonClick.(Lcom/google/android/gms/maps/model/Polygon;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((polygon == null) ? IntPtr.Zero : ((global::Java.Lang.Object) polygon).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the polygon wrapper alive for the duration of the JNI call.
				GC.KeepAlive (polygon);
			}
		}

		/// <summary>
		/// Cached delegate for the protected removeObjectFromMap hook.
		/// </summary>
		static Delegate cb_removeObjectFromMap_Lcom_google_android_gms_maps_model_Polygon_;
#pragma warning disable 0169
		static Delegate GetRemoveObjectFromMap_Lcom_google_android_gms_maps_model_Polygon_Handler ()
		{
			if (cb_removeObjectFromMap_Lcom_google_android_gms_maps_model_Polygon_ == null)
				cb_removeObjectFromMap_Lcom_google_android_gms_maps_model_Polygon_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveObjectFromMap_Lcom_google_android_gms_maps_model_Polygon_);
			return cb_removeObjectFromMap_Lcom_google_android_gms_maps_model_Polygon_;
		}

		/// <summary>
		/// Called from Java when the manager removes a polygon. It dispatches to the virtual
		/// RemoveObjectFromMap, so a managed subclass can override that step.
		/// </summary>
		static void n_RemoveObjectFromMap_Lcom_google_android_gms_maps_model_Polygon_ (IntPtr jnienv, IntPtr native__this, IntPtr native__object)
		{
			Google.Maps.Android.Collections.PolygonManager __this = global::Java.Lang.Object.GetObject<Google.Maps.Android.Collections.PolygonManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Model.Polygon p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.Polygon> (native__object, JniHandleOwnership.DoNotTransfer);
			__this.RemoveObjectFromMap (p0);
		}
#pragma warning restore 0169

		[Register ("removeObjectFromMap", "(Lcom/google/android/gms/maps/model/Polygon;)V", "GetRemoveObjectFromMap_Lcom_google_android_gms_maps_model_Polygon_Handler")]
		protected virtual unsafe void RemoveObjectFromMap (global::Android.Gms.Maps.Model.Polygon @object)
		{
			const string __id = "removeObjectFromMap.(Lcom/google/android/gms/maps/model/Polygon;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((@object == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (@object);
			}
		}

		/// <summary>
		/// Binds the Java inner class PolygonManager$Collection, which is a group of polygons owned
		/// by one manager.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/maps/android/collections/PolygonManager$Collection", DoNotGenerateAcw=true)]
		public class Collection : Google.Maps.Android.Collections.MapObjectManager.Collection {

			/// <summary>
			/// This table is separate from the outer class's, so Collection method IDs resolve
			/// against the inner Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/collections/PolygonManager$Collection", typeof (Collection));

			internal static IntPtr class_ref {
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
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Collection object using the given ownership mode.
			/// </summary>
			protected Collection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Creates a Java Collection inside __self. Because the Java class is an inner class,
			/// its constructor takes the enclosing manager as its only argument.
			/// </summary>
			[Register (".ctor", "(Lcom/google/maps/android/collections/PolygonManager;)V", "")]
			public unsafe Collection (Google.Maps.Android.Collections.PolygonManager __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The signature is built at run time from the declaring type's JNI name. For this
				// class the declaring type is PolygonManager, which gives
				// "(Lcom/google/maps/android/collections/PolygonManager;)V".
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";

				// Skips creation when a Java object is already attached to this wrapper.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The outer manager's handle becomes the Java enclosing instance. A null
					// manager is sent as JNI null.
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the outer manager wrapper alive until the constructor call has
					// finished.
					GC.KeepAlive (__self);
				}
			}

			/// <summary>
			/// Cached delegate for the getPolygons callback.
			/// </summary>
			static Delegate cb_getPolygons;
#pragma warning disable 0169
			static Delegate GetGetPolygonsHandler ()
			{
				if (cb_getPolygons == null)
					cb_getPolygons = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPolygons);
				return cb_getPolygons;
			}

			/// <summary>
			/// Java-to-managed path for getPolygons. It reads the virtual Polygons property and
			/// converts the managed collection to a new local JNI handle for Java.
			/// </summary>
			static IntPtr n_GetPolygons (IntPtr jnienv, IntPtr native__this)
			{
				Google.Maps.Android.Collections.PolygonManager.Collection __this = global::Java.Lang.Object.GetObject<Google.Maps.Android.Collections.PolygonManager.Collection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JavaCollection<global::Android.Gms.Maps.Model.Polygon>.ToLocalJniHandle (__this.Polygons);
			}
#pragma warning restore 0169

			/// <summary>
			/// Returns the polygons held by this Java collection as a managed ICollection.
			/// </summary>
			public virtual unsafe global::System.Collections.Generic.ICollection<global::Android.Gms.Maps.Model.Polygon> Polygons {
				[Register ("getPolygons", "()Ljava/util/Collection;", "GetGetPolygonsHandler")]
				get {
					const string __id = "getPolygons.()Ljava/util/Collection;";
					// getPolygons takes no arguments, so a null argument pointer is passed.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// FromJniHandle takes ownership of the returned local reference.
					return global::Android.Runtime.JavaCollection<global::Android.Gms.Maps.Model.Polygon>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached delegate for the single-argument addAll overload.
			/// </summary>
			static Delegate cb_addAll_Ljava_util_Collection_;
#pragma warning disable 0169
			static Delegate GetAddAll_Ljava_util_Collection_Handler ()
			{
				if (cb_addAll_Ljava_util_Collection_ == null)
					cb_addAll_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddAll_Ljava_util_Collection_);
				return cb_addAll_Ljava_util_Collection_;
			}

			/// <summary>
			/// Handles Java calls to addAll(Collection). It wraps the incoming Java collection
			/// without taking ownership, so Java's reference stays valid, then calls the managed
			/// AddAll.
			/// </summary>
			static void n_AddAll_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_opts)
			{
				Google.Maps.Android.Collections.PolygonManager.Collection __this = global::Java.Lang.Object.GetObject<Google.Maps.Android.Collections.PolygonManager.Collection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.ICollection<global::Android.Gms.Maps.Model.PolygonOptions> opts = global::Android.Runtime.JavaCollection<global::Android.Gms.Maps.Model.PolygonOptions>.FromJniHandle (native_opts, JniHandleOwnership.DoNotTransfer);
				__this.AddAll (opts);
			}
#pragma warning restore 0169

			/// <summary>
			/// Adds one polygon for each PolygonOptions in opts, through the Java addAll.
			/// </summary>
			[Register ("addAll", "(Ljava/util/Collection;)V", "GetAddAll_Ljava_util_Collection_Handler")]
			public virtual unsafe void AddAll (global::System.Collections.Generic.ICollection<global::Android.Gms.Maps.Model.PolygonOptions> opts)
			{
				const string __id = "addAll.(Ljava/util/Collection;)V";
				// Converts the managed collection into a Java collection held as a local reference
				// that this method owns.
				IntPtr native_opts = global::Android.Runtime.JavaCollection<global::Android.Gms.Maps.Model.PolygonOptions>.ToLocalJniHandle (opts);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_opts);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The local reference is released here whether or not addAll throws, and opts
					// is kept reachable until then.
					JNIEnv.DeleteLocalRef (native_opts);
					 GC.KeepAlive (opts);
				}
			}

			/// <summary>
			/// Cached delegate for the addAll overload that also takes defaultVisible. The trailing
			/// Z in its name is the JNI code for boolean.
			/// </summary>
			static Delegate cb_addAll_Ljava_util_Collection_Z;
#pragma warning disable 0169
			static Delegate GetAddAll_Ljava_util_Collection_ZHandler ()
			{
				if (cb_addAll_Ljava_util_Collection_Z == null)
					cb_addAll_Ljava_util_Collection_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_AddAll_Ljava_util_Collection_Z);
				return cb_addAll_Ljava_util_Collection_Z;
			}

			/// <summary>
			/// Handles Java calls to addAll(Collection, boolean) and forwards both values to the
			/// two-argument AddAll.
			/// </summary>
			static void n_AddAll_Ljava_util_Collection_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_opts, bool defaultVisible)
			{
				Google.Maps.Android.Collections.PolygonManager.Collection __this = global::Java.Lang.Object.GetObject<Google.Maps.Android.Collections.PolygonManager.Collection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.ICollection<global::Android.Gms.Maps.Model.PolygonOptions> opts = global::Android.Runtime.JavaCollection<global::Android.Gms.Maps.Model.PolygonOptions>.FromJniHandle (native_opts, JniHandleOwnership.DoNotTransfer);
				__this.AddAll (opts, defaultVisible);
			}
#pragma warning restore 0169

			/// <summary>
			/// Same as the one-argument AddAll, but also passes defaultVisible to Java.
			/// </summary>
			[Register ("addAll", "(Ljava/util/Collection;Z)V", "GetAddAll_Ljava_util_Collection_ZHandler")]
			public virtual unsafe void AddAll (global::System.Collections.Generic.ICollection<global::Android.Gms.Maps.Model.PolygonOptions> opts, bool defaultVisible)
			{
				const string __id = "addAll.(Ljava/util/Collection;Z)V";
				IntPtr native_opts = global::Android.Runtime.JavaCollection<global::Android.Gms.Maps.Model.PolygonOptions>.ToLocalJniHandle (opts);
				try {
					// Two slots are needed: the collection handle goes first and the boolean
					// second, matching the "(Ljava/util/Collection;Z)V" signature order.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_opts);
					__args [1] = new JniArgumentValue (defaultVisible);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the converted collection's local reference after the call, even on
					// failure.
					JNIEnv.DeleteLocalRef (native_opts);
					 GC.KeepAlive (opts);
				}
			}

			/// <summary>
			/// Cached delegate for addPolygon.
			/// </summary>
			static Delegate cb_addPolygon_Lcom_google_android_gms_maps_model_PolygonOptions_;
#pragma warning disable 0169
			static Delegate GetAddPolygon_Lcom_google_android_gms_maps_model_PolygonOptions_Handler ()
			{
				if (cb_addPolygon_Lcom_google_android_gms_maps_model_PolygonOptions_ == null)
					cb_addPolygon_Lcom_google_android_gms_maps_model_PolygonOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddPolygon_Lcom_google_android_gms_maps_model_PolygonOptions_);
				return cb_addPolygon_Lcom_google_android_gms_maps_model_PolygonOptions_;
			}

			/// <summary>
			/// Java-to-managed path for addPolygon. It wraps the options without ownership, calls
			/// the virtual AddPolygon, and returns the resulting polygon as a new local reference.
			/// </summary>
			static IntPtr n_AddPolygon_Lcom_google_android_gms_maps_model_PolygonOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_opts)
			{
				Google.Maps.Android.Collections.PolygonManager.Collection __this = global::Java.Lang.Object.GetObject<Google.Maps.Android.Collections.PolygonManager.Collection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Gms.Maps.Model.PolygonOptions opts = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.PolygonOptions> (native_opts, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddPolygon (opts));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Asks the Java collection to add a polygon built from opts, and returns the Polygon
			/// wrapper for it.
			/// </summary>
			[Register ("addPolygon", "(Lcom/google/android/gms/maps/model/PolygonOptions;)Lcom/google/android/gms/maps/model/Polygon;", "GetAddPolygon_Lcom_google_android_gms_maps_model_PolygonOptions_Handler")]
			public virtual unsafe global::Android.Gms.Maps.Model.Polygon AddPolygon (global::Android.Gms.Maps.Model.PolygonOptions opts)
			{
				const string __id = "addPolygon.(Lcom/google/android/gms/maps/model/PolygonOptions;)Lcom/google/android/gms/maps/model/Polygon;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((opts == null) ? IntPtr.Zero : ((global::Java.Lang.Object) opts).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// The wrapper takes ownership of the returned local reference.
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.Polygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (opts);
				}
			}

			/// <summary>
			/// Cached delegate for hideAll.
			/// </summary>
			static Delegate cb_hideAll;
#pragma warning disable 0169
			static Delegate GetHideAllHandler ()
			{
				if (cb_hideAll == null)
					cb_hideAll = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_HideAll);
				return cb_hideAll;
			}

			/// <summary>
			/// Called from Java. It resolves the Collection wrapper and runs the virtual HideAll.
			/// </summary>
			static void n_HideAll (IntPtr jnienv, IntPtr native__this)
			{
				Google.Maps.Android.Collections.PolygonManager.Collection __this = global::Java.Lang.Object.GetObject<Google.Maps.Android.Collections.PolygonManager.Collection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.HideAll ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Forwards to the Java hideAll. The call has no arguments, so the argument pointer is
			/// null.
			/// </summary>
			[Register ("hideAll", "()V", "GetHideAllHandler")]
			public virtual unsafe void HideAll ()
			{
				const string __id = "hideAll.()V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}

			/// <summary>
			/// Cached delegate for remove. The trailing Z in the marshal type marks its boolean
			/// return.
			/// </summary>
			static Delegate cb_remove_Lcom_google_android_gms_maps_model_Polygon_;
#pragma warning disable 0169
			static Delegate GetRemove_Lcom_google_android_gms_maps_model_Polygon_Handler ()
			{
				if (cb_remove_Lcom_google_android_gms_maps_model_Polygon_ == null)
					cb_remove_Lcom_google_android_gms_maps_model_Polygon_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Remove_Lcom_google_android_gms_maps_model_Polygon_);
				return cb_remove_Lcom_google_android_gms_maps_model_Polygon_;
			}

			/// <summary>
			/// Java-to-managed path for remove. It passes the managed Remove result straight back
			/// to Java as the boolean return value.
			/// </summary>
			static bool n_Remove_Lcom_google_android_gms_maps_model_Polygon_ (IntPtr jnienv, IntPtr native__this, IntPtr native_polygon)
			{
				Google.Maps.Android.Collections.PolygonManager.Collection __this = global::Java.Lang.Object.GetObject<Google.Maps.Android.Collections.PolygonManager.Collection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Gms.Maps.Model.Polygon polygon = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.Polygon> (native_polygon, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.Remove (polygon);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Asks the Java collection to remove polygon and returns the boolean that Java's
			/// remove reports.
			/// </summary>
			[Register ("remove", "(Lcom/google/android/gms/maps/model/Polygon;)Z", "GetRemove_Lcom_google_android_gms_maps_model_Polygon_Handler")]
			public virtual unsafe bool Remove (global::Android.Gms.Maps.Model.Polygon polygon)
			{
				const string __id = "remove.(Lcom/google/android/gms/maps/model/Polygon;)Z";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((polygon == null) ? IntPtr.Zero : ((global::Java.Lang.Object) polygon).Handle);
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				} finally {
					// The polygon wrapper stays reachable until the boolean result has come back
					// from Java.
					GC.KeepAlive (polygon);
				}
			}

			/// <summary>
			/// Cached delegate for setOnPolygonClickListener.
			/// </summary>
			static Delegate cb_setOnPolygonClickListener_Lcom_google_android_gms_maps_GoogleMap_OnPolygonClickListener_;
#pragma warning disable 0169
			static Delegate GetSetOnPolygonClickListener_Lcom_google_android_gms_maps_GoogleMap_OnPolygonClickListener_Handler ()
			{
				if (cb_setOnPolygonClickListener_Lcom_google_android_gms_maps_GoogleMap_OnPolygonClickListener_ == null)
					cb_setOnPolygonClickListener_Lcom_google_android_gms_maps_GoogleMap_OnPolygonClickListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnPolygonClickListener_Lcom_google_android_gms_maps_GoogleMap_OnPolygonClickListener_);
				return cb_setOnPolygonClickListener_Lcom_google_android_gms_maps_GoogleMap_OnPolygonClickListener_;
			}

			/// <summary>
			/// Called from Java with a listener reference. The reference is wrapped without
			/// ownership and then passed to the virtual setter.
			/// </summary>
			static void n_SetOnPolygonClickListener_Lcom_google_android_gms_maps_GoogleMap_OnPolygonClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_polygonClickListener)
			{
				Google.Maps.Android.Collections.PolygonManager.Collection __this = global::Java.Lang.Object.GetObject<Google.Maps.Android.Collections.PolygonManager.Collection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Gms.Maps.GoogleMap.IOnPolygonClickListener polygonClickListener = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.GoogleMap.IOnPolygonClickListener> (native_polygonClickListener, JniHandleOwnership.DoNotTransfer);
				__this.SetOnPolygonClickListener (polygonClickListener);
			}
#pragma warning restore 0169

			/// <summary>
			/// Sends polygonClickListener to the Java collection's setOnPolygonClickListener. A
			/// null listener is passed as JNI null.
			/// </summary>
			[Register ("setOnPolygonClickListener", "(Lcom/google/android/gms/maps/GoogleMap$OnPolygonClickListener;)V", "GetSetOnPolygonClickListener_Lcom_google_android_gms_maps_GoogleMap_OnPolygonClickListener_Handler")]
			public virtual unsafe void SetOnPolygonClickListener (global::Android.Gms.Maps.GoogleMap.IOnPolygonClickListener polygonClickListener)
			{
				const string __id = "setOnPolygonClickListener.(Lcom/google/android/gms/maps/GoogleMap$OnPolygonClickListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((polygonClickListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) polygonClickListener).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the listener wrapper alive while Java reads its handle.
					GC.KeepAlive (polygonClickListener);
				}
			}

			/// <summary>
			/// Cached delegate for showAll.
			/// </summary>
			static Delegate cb_showAll;
#pragma warning disable 0169
			static Delegate GetShowAllHandler ()
			{
				if (cb_showAll == null)
					cb_showAll = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ShowAll);
				return cb_showAll;
			}

			/// <summary>
			/// Java-to-managed path for showAll. It dispatches to the virtual ShowAll.
			/// </summary>
			static void n_ShowAll (IntPtr jnienv, IntPtr native__this)
			{
				Google.Maps.Android.Collections.PolygonManager.Collection __this = global::Java.Lang.Object.GetObject<Google.Maps.Android.Collections.PolygonManager.Collection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.ShowAll ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Forwards to the Java showAll with no arguments, mirroring HideAll.
			/// </summary>
			[Register ("showAll", "()V", "GetShowAllHandler")]
			public virtual unsafe void ShowAll ()
			{
				const string __id = "showAll.()V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}

		}
	}
}
