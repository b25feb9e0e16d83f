/*
 * Wraps a Java options object with four nullable settings: two Integer thresholds, an Integer
 * period and a Boolean on-change flag, each read and written through Java getter and setter calls.
 * The values are boxed Java objects, so null is a legal value and is passed to Java as a null
 * reference. Three static factories ask Java to build a preset object: one takes no arguments, one
 * takes a primitive int period and one takes a pair of Integer thresholds. For each getter and
 * setter there is an n_ callback that lets Java reach a managed override, created once and cached
 * by its Get...Handler method. All calls resolve through the shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Library.External
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='SynthesisChangedOptions']"
	[global::Android.Runtime.Register("com/tallatra/kaas/library/external/SynthesisChangedOptions", DoNotGenerateAcw=true)]
	public class SynthesisChangedOptions : global::Java.Lang.Object {

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='SynthesisChangedOptions']/constructor[@name='SynthesisChangedOptions' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SynthesisChangedOptions ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, the constructor returns without creating another
			// Java object.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// JNI signature of the no-argument Java constructor.
			const global::System.String __id = "()V";

			// Creates the Java object, binds it to this wrapper with ownership of the local
			// reference, and then lets FinishCreateInstance complete the setup.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((global::Java.Lang.Object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
		#pragma warning restore CS0169

		#pragma warning disable CS0649
		/// <summary>
		/// Cached callback delegate for getHighThreshold, null until first requested.
		/// </summary>
		static Delegate cb_getHighThreshold;
		#pragma warning restore CS0649

		/// <summary>
		/// The HighThreshold getter's Register attribute names this method. It builds the delegate
		/// on the first call and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetHighThresholdHandler ()
		{
			if (cb_getHighThreshold == null)
				cb_getHighThreshold = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetHighThreshold));
			return cb_getHighThreshold;
		}

		/// <summary>
		/// Entry point from Java for getHighThreshold. It reads the virtual HighThreshold property
		/// and returns it to Java as a local reference.
		/// </summary>
		static IntPtr n_GetHighThreshold (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the JNI caller and must not be
			// freed here.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.SynthesisChangedOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.HighThreshold);
		}

		#pragma warning disable CS0649
		/// <summary>
		/// Cached callback for setHighThreshold. The field name encodes the java.lang.Integer
		/// parameter type, which keeps it distinct from the getter's field.
		/// </summary>
		static Delegate cb_setHighThreshold_Ljava_lang_Integer_;
		#pragma warning restore CS0649

		/// <summary>
		/// Lazily wraps n_SetHighThreshold_Ljava_lang_Integer_ in a JNI-callable delegate and
		/// reuses it afterwards.
		/// </summary>
		static Delegate GetSetHighThreshold_Ljava_lang_Integer_Handler ()
		{
			if (cb_setHighThreshold_Ljava_lang_Integer_ == null)
				cb_setHighThreshold_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetHighThreshold_Ljava_lang_Integer_));
			return cb_setHighThreshold_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Entry point from Java for setHighThreshold. It wraps the incoming Integer and assigns it
		/// through the virtual HighThreshold property, so a managed override receives the value.
		/// </summary>
		static void n_SetHighThreshold_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.SynthesisChangedOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference belongs to the JNI caller, so it is not owned here. A null
			// argument gives a null Integer.
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.HighThreshold = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='SynthesisChangedOptions']/method[@name='getHighThreshold' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Integer? HighThreshold {
			// Ties the getter to Java getHighThreshold and names its callback provider.
			[global::Android.Runtime.Register ("getHighThreshold", "()Ljava/lang/Integer;", "GetGetHighThresholdHandler")]
			get {
				const global::System.String __id = "getHighThreshold.()Ljava/lang/Integer;";

				// Virtual Java call to getHighThreshold with no arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The Integer wrapper takes ownership of the returned local reference. A Java null
				// gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Ties the setter to Java setHighThreshold and names
			// GetSetHighThreshold_Ljava_lang_Integer_Handler for its callback.
			[global::Android.Runtime.Register ("setHighThreshold", "(Ljava/lang/Integer;)V", "GetSetHighThreshold_Ljava_lang_Integer_Handler")]
			set {
				const global::System.String __id = "setHighThreshold.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent to Java as a null reference. Otherwise the Integer's
					// own handle is passed.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Virtual void Java call on this object with the single argument.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the call returns, so its handle stays valid
					// while Java reads it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		#pragma warning disable CS0649
		/// <summary>
		/// Cached callback delegate for getLowThreshold.
		/// </summary>
		static Delegate cb_getLowThreshold;
		#pragma warning restore CS0649

		static Delegate GetGetLowThresholdHandler ()
		{
			if (cb_getLowThreshold == null)
				cb_getLowThreshold = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetLowThreshold));
			return cb_getLowThreshold;
		}

		/// <summary>
		/// Java-to-managed bridge for getLowThreshold. It returns the virtual LowThreshold value as
		/// a local reference.
		/// </summary>
		static IntPtr n_GetLowThreshold (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.SynthesisChangedOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LowThreshold);
		}

		#pragma warning disable CS0649
		static Delegate cb_setLowThreshold_Ljava_lang_Integer_;
		#pragma warning restore CS0649

		static Delegate GetSetLowThreshold_Ljava_lang_Integer_Handler ()
		{
			if (cb_setLowThreshold_Ljava_lang_Integer_ == null)
				cb_setLowThreshold_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetLowThreshold_Ljava_lang_Integer_));
			return cb_setLowThreshold_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Java-to-managed bridge for setLowThreshold. It wraps the caller's Integer without owning
		/// it and assigns it through LowThreshold.
		/// </summary>
		static void n_SetLowThreshold_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.SynthesisChangedOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LowThreshold = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='SynthesisChangedOptions']/method[@name='getLowThreshold' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Integer? LowThreshold {
			[global::Android.Runtime.Register ("getLowThreshold", "()Ljava/lang/Integer;", "GetGetLowThresholdHandler")]
			get {
				const global::System.String __id = "getLowThreshold.()Ljava/lang/Integer;";

				// Reads the low threshold from the Java object. A null result means Java holds no
				// value.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setLowThreshold", "(Ljava/lang/Integer;)V", "GetSetLowThreshold_Ljava_lang_Integer_Handler")]
			set {
				const global::System.String __id = "setLowThreshold.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Same null handling as HighThreshold: null goes to Java as a null reference.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Integer alive until setLowThreshold returns.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		#pragma warning disable CS0649
		/// <summary>
		/// Cached callback delegate for getOnChange.
		/// </summary>
		static Delegate cb_getOnChange;
		#pragma warning restore CS0649

		static Delegate GetGetOnChangeHandler ()
		{
			if (cb_getOnChange == null)
				cb_getOnChange = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetOnChange));
			return cb_getOnChange;
		}

		/// <summary>
		/// Java-to-managed bridge for getOnChange. It returns the virtual OnChange value to Java as
		/// a local reference.
		/// </summary>
		static IntPtr n_GetOnChange (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.SynthesisChangedOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnChange);
		}

		#pragma warning disable CS0649
		/// <summary>
		/// Cached callback for setOnChange. The name encodes the java.lang.Boolean parameter type.
		/// </summary>
		static Delegate cb_setOnChange_Ljava_lang_Boolean_;
		#pragma warning restore CS0649

		static Delegate GetSetOnChange_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setOnChange_Ljava_lang_Boolean_ == null)
				cb_setOnChange_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetOnChange_Ljava_lang_Boolean_));
			return cb_setOnChange_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Wraps the caller's Boolean without owning it and assigns it through the virtual OnChange
		/// property.
		/// </summary>
		static void n_SetOnChange_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.SynthesisChangedOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnChange = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='SynthesisChangedOptions']/method[@name='getOnChange' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Boolean? OnChange {
			// OnChange is a boxed Boolean, so it has three states: true, false and null.
			[global::Android.Runtime.Register ("getOnChange", "()Ljava/lang/Boolean;", "GetGetOnChangeHandler")]
			get {
				const global::System.String __id = "getOnChange.()Ljava/lang/Boolean;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setOnChange", "(Ljava/lang/Boolean;)V", "GetSetOnChange_Ljava_lang_Boolean_Handler")]
			set {
				const global::System.String __id = "setOnChange.(Ljava/lang/Boolean;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is passed as a Java null instead of being read as false.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Boolean alive until setOnChange returns.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		#pragma warning disable CS0649
		/// <summary>
		/// Cached callback delegate for getPeriod.
		/// </summary>
		static Delegate cb_getPeriod;
		#pragma warning restore CS0649

		static Delegate GetGetPeriodHandler ()
		{
			if (cb_getPeriod == null)
				cb_getPeriod = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetPeriod));
			return cb_getPeriod;
		}

		/// <summary>
		/// Java-to-managed bridge for getPeriod. It returns the virtual Period value as a local
		/// reference.
		/// </summary>
		static IntPtr n_GetPeriod (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.SynthesisChangedOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Period);
		}

		#pragma warning disable CS0649
		/// <summary>
		/// Cached callback for setPeriod with an Integer parameter.
		/// </summary>
		static Delegate cb_setPeriod_Ljava_lang_Integer_;
		#pragma warning restore CS0649

		static Delegate GetSetPeriod_Ljava_lang_Integer_Handler ()
		{
			if (cb_setPeriod_Ljava_lang_Integer_ == null)
				cb_setPeriod_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetPeriod_Ljava_lang_Integer_));
			return cb_setPeriod_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Wraps the caller's Integer without owning it and assigns it through the virtual Period
		/// property.
		/// </summary>
		static void n_SetPeriod_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.SynthesisChangedOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Period = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='SynthesisChangedOptions']/method[@name='getPeriod' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Integer? Period {
			[global::Android.Runtime.Register ("getPeriod", "()Ljava/lang/Integer;", "GetGetPeriodHandler")]
			get {
				const global::System.String __id = "getPeriod.()Ljava/lang/Integer;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setPeriod", "(Ljava/lang/Integer;)V", "GetSetPeriod_Ljava_lang_Integer_Handler")]
			set {
				const global::System.String __id = "setPeriod.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null period is sent as a Java null reference.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Integer alive until setPeriod returns.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='SynthesisChangedOptions']/method[@name='buildOnChangeOption' and count(parameter)=0]"
		[global::Android.Runtime.Register ("buildOnChangeOption", "()Lcom/tallatra/kaas/library/external/SynthesisChangedOptions;", "")]
		public static unsafe global::Com.Tallatra.Kaas.Library.External.SynthesisChangedOptions? BuildOnChangeOption ()
		{
			// Calls static Java buildOnChangeOption with no arguments, so a null argument pointer
			// is passed, and wraps the options object it returns.
			const global::System.String __id = "buildOnChangeOption.()Lcom/tallatra/kaas/library/external/SynthesisChangedOptions;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// A null Java result gives null. Otherwise the wrapper owns the returned local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.SynthesisChangedOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='SynthesisChangedOptions']/method[@name='buildPeriodChangeOption' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("buildPeriodChangeOption", "(I)Lcom/tallatra/kaas/library/external/SynthesisChangedOptions;", "")]
		public static unsafe global::Com.Tallatra.Kaas.Library.External.SynthesisChangedOptions? BuildPeriodChangeOption (int p0)
		{
			// Signature (I) shows the period travels as a primitive int rather than a boxed
			// Integer, so unlike the Period setter it can never be null.
			const global::System.String __id = "buildPeriodChangeOption.(I)Lcom/tallatra/kaas/library/external/SynthesisChangedOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is stored directly in the argument slot, so there is no reference to
				// delete or keep alive afterwards.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.SynthesisChangedOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='SynthesisChangedOptions']/method[@name='buildThresholdOption' and count(parameter)=2 and parameter[1][@type='java.lang.Integer'] and parameter[2][@type='java.lang.Integer']]"
		[global::Android.Runtime.Register ("buildThresholdOption", "(Ljava/lang/Integer;Ljava/lang/Integer;)Lcom/tallatra/kaas/library/external/SynthesisChangedOptions;", "")]
		public static unsafe global::Com.Tallatra.Kaas.Library.External.SynthesisChangedOptions? BuildThresholdOption (global::Java.Lang.Integer? p0, global::Java.Lang.Integer? p1)
		{
			// Takes two boxed Integer thresholds, either of which may be null, and returns a new
			// options object from Java.
			const global::System.String __id = "buildThresholdOption.(Ljava/lang/Integer;Ljava/lang/Integer;)Lcom/tallatra/kaas/library/external/SynthesisChangedOptions;";
			try {
				// Two argument slots, filled in the order the Java signature lists them: p0 first,
				// then p1.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Each null threshold is sent as a Java null reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.SynthesisChangedOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both Integer wrappers alive until the static call returns.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Member table that binds this wrapper to its Java class and resolves every accessor and
		/// factory in this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/library/external/SynthesisChangedOptions", typeof (SynthesisChangedOptions));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
		                                                          Justification = "https://github.com/dotnet/android/issues/3643")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The base class reads the member table through this property for calls on this
			// instance.
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
		                                                          Justification = "https://github.com/dotnet/android/issues/3643")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Java class handle taken from the member table.
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
		                                                          Justification = "https://github.com/dotnet/android/issues/3643")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type that the member table was built for.
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides the inherited class_ref with this class's own Java class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an existing Java options object. The transfer argument decides whether this
		/// wrapper owns javaReference.
		/// </summary>
		protected SynthesisChangedOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
