/*
 * Binds the Java ProgressEvent class, a mutable record of six transfer counters: progress, payload
 * length, bytes handled, total and current frame numbers and maximum frame size. It can be created
 * empty or with all six values at once. Each counter is a Java property with a getter and setter,
 * and every read or write is a separate JNI call with nothing kept on the managed side, so reading
 * all six fields costs six crossings. For each property, a cached delegate, a Get…Handler and
 * n_Get…/n_Set… methods let Java calls reach managed overrides.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Org.Json;

namespace Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.transfer']/class[@name='ProgressEvent']"
	[global::Android.Runtime.Register ("com/tallatra/kaas/ble/internal/connection/rabbit/transfer/ProgressEvent", DoNotGenerateAcw=true)]
	public class ProgressEvent : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the Java ProgressEvent class, used as ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the shared _members table, so calls made through the base type resolve against
		/// this Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jlm")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "jlm")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the base type which Java class this binding represents, so it can distinguish a
		/// managed subclass from a plain instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jlm")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "jlm")]
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jlm")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "jlm")]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps an existing Java reference.
		/// </summary>
		protected ProgressEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.transfer']/class[@name='ProgressEvent']/constructor[@name='ProgressEvent' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ProgressEvent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when Java already made one and is attaching this
			// managed peer.
			if (Handle != IntPtr.Zero)
				return;

			// Creates a Java object through the no-argument constructor. The handle is bound
			// between the two calls so callbacks during Java construction find this object.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.transfer']/class[@name='ProgressEvent']/constructor[@name='ProgressEvent' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register (".ctor", "(IJJIII)V", "")]
		public unsafe ProgressEvent (int progress, long payloadLength, long bytesHandled, int totalFrameNumber, int currentFrameNumber, int maxFrameSize) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As in the empty constructor, an existing handle means Java is attaching this peer
			// and no new object is made.
			if (Handle != IntPtr.Zero)
				return;

			// The slots must follow the descriptor (IJJIII)V exactly: int, long, long, int, int,
			// int. For example, new ProgressEvent(50, 1000, 500, 10, 5, 100) fills slot 0 with 50
			// as a 32-bit int, slots 1 and 2 with 1000 and 500 as 64-bit longs, and slots 3–5 with
			// 10, 5 and 100 as ints. Swapping a long and an int slot would have Java read the
			// wrong width.
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue (progress);
			__args [1] = new JniArgumentValue (payloadLength);
			__args [2] = new JniArgumentValue (bytesHandled);
			__args [3] = new JniArgumentValue (totalFrameNumber);
			__args [4] = new JniArgumentValue (currentFrameNumber);
			__args [5] = new JniArgumentValue (maxFrameSize);
			// The same argument block serves both phases. FinishCreateInstance runs the Java
			// constructor with these six values after the handle is bound.
			var __r = _members.InstanceMethods.StartCreateInstance ("(IJJIII)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(IJJIII)V", this, __args);
		}

		/// <summary>
		/// Delegate for the Java-to-managed path of getBytesHandled. It is built on first request
		/// and reused for every later bind.
		/// </summary>
		static Delegate? cb_getBytesHandled;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register connector on BytesHandled's getter. The runtime asks for it only
		/// when a managed subclass overrides the property.
		/// </summary>
		static Delegate GetGetBytesHandledHandler ()
		{
			if (cb_getBytesHandled is null) {
				cb_getBytesHandled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetBytesHandled);
			}
			return cb_getBytesHandled;
		}

		/// <summary>
		/// Called from Java on a managed subclass. It finds the peer without taking the JNI-owned
		/// reference and returns the long by value.
		/// </summary>
		static long n_GetBytesHandled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.ProgressEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.BytesHandled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for the Java-to-managed path of setBytesHandled, created once on demand.
		/// </summary>
		static Delegate? cb_setBytesHandled_J;
#pragma warning disable 0169
		static Delegate GetSetBytesHandled_JHandler ()
		{
			if (cb_setBytesHandled_J is null) {
				cb_setBytesHandled_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetBytesHandled_J);
			}
			return cb_setBytesHandled_J;
		}

		/// <summary>
		/// Called from Java's setBytesHandled on a managed subclass, and forwards the value to the
		/// managed setter, which may be overridden.
		/// </summary>
		static void n_SetBytesHandled_J (IntPtr jnienv, IntPtr native__this, long bytesHandled)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.ProgressEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.BytesHandled = bytesHandled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Byte count held by the Java object. It is a Java long (J), read and written through
		/// 64-bit calls.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jlm")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "jlm")]
		public virtual unsafe long BytesHandled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.transfer']/class[@name='ProgressEvent']/method[@name='getBytesHandled' and count(parameter)=0]"
			[Register ("getBytesHandled", "()J", "GetGetBytesHandledHandler")]
			get {
				const string __id = "getBytesHandled.()J";
				
					// Each read calls Java getBytesHandled, so the result reflects any change made
					// on the Java side since the last read.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.transfer']/class[@name='ProgressEvent']/method[@name='setBytesHandled' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setBytesHandled", "(J)V", "GetSetBytesHandled_JHandler")]
			set {
				// Writes go straight to Java setBytesHandled as a jlong. No managed copy is kept.
				const string __id = "setBytesHandled.(J)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for the Java-to-managed path of getCurrentFrameNumber, created once on demand.
		/// </summary>
		static Delegate? cb_getCurrentFrameNumber;
#pragma warning disable 0169
		static Delegate GetGetCurrentFrameNumberHandler ()
		{
			if (cb_getCurrentFrameNumber is null) {
				cb_getCurrentFrameNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrentFrameNumber);
			}
			return cb_getCurrentFrameNumber;
		}

		/// <summary>
		/// Java-side entry for the getter on a managed subclass. It returns the int by value.
		/// </summary>
		static int n_GetCurrentFrameNumber (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.ProgressEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CurrentFrameNumber;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for the Java-to-managed path of setCurrentFrameNumber, created once on demand.
		/// </summary>
		static Delegate? cb_setCurrentFrameNumber_I;
#pragma warning disable 0169
		static Delegate GetSetCurrentFrameNumber_IHandler ()
		{
			if (cb_setCurrentFrameNumber_I is null) {
				cb_setCurrentFrameNumber_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCurrentFrameNumber_I);
			}
			return cb_setCurrentFrameNumber_I;
		}

		/// <summary>
		/// Forwards a Java setCurrentFrameNumber call to the managed setter.
		/// </summary>
		static void n_SetCurrentFrameNumber_I (IntPtr jnienv, IntPtr native__this, int currentFrameNumber)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.ProgressEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CurrentFrameNumber = currentFrameNumber;
		}
#pragma warning restore 0169

		/// <summary>
		/// Frame index kept as a Java int (I), so values outside the 32-bit range cannot be
		/// represented.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jlm")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "jlm")]
		public virtual unsafe int CurrentFrameNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.transfer']/class[@name='ProgressEvent']/method[@name='getCurrentFrameNumber' and count(parameter)=0]"
			[Register ("getCurrentFrameNumber", "()I", "GetGetCurrentFrameNumberHandler")]
			get {
				const string __id = "getCurrentFrameNumber.()I";
				
					// Each read is a 32-bit JNI call to getCurrentFrameNumber.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.transfer']/class[@name='ProgressEvent']/method[@name='setCurrentFrameNumber' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setCurrentFrameNumber", "(I)V", "GetSetCurrentFrameNumber_IHandler")]
			set {
				// Passes the value to Java setCurrentFrameNumber as a jint.
				const string __id = "setCurrentFrameNumber.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for the Java-to-managed path of getMaxFrameSize, created once on demand.
		/// </summary>
		static Delegate? cb_getMaxFrameSize;
#pragma warning disable 0169
		static Delegate GetGetMaxFrameSizeHandler ()
		{
			if (cb_getMaxFrameSize is null) {
				cb_getMaxFrameSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxFrameSize);
			}
			return cb_getMaxFrameSize;
		}

		/// <summary>
		/// Java-side entry for the getter on a managed subclass. It returns the int by value.
		/// </summary>
		static int n_GetMaxFrameSize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.ProgressEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MaxFrameSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for the Java-to-managed path of setMaxFrameSize, created once on demand.
		/// </summary>
		static Delegate? cb_setMaxFrameSize_I;
#pragma warning disable 0169
		static Delegate GetSetMaxFrameSize_IHandler ()
		{
			if (cb_setMaxFrameSize_I is null) {
				cb_setMaxFrameSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMaxFrameSize_I);
			}
			return cb_setMaxFrameSize_I;
		}

		/// <summary>
		/// Forwards a Java setMaxFrameSize call to the managed setter.
		/// </summary>
		static void n_SetMaxFrameSize_I (IntPtr jnienv, IntPtr native__this, int maxFrameSize)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.ProgressEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.MaxFrameSize = maxFrameSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Frame size limit kept as a Java int (I). It is the sixth constructor argument.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jlm")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "jlm")]
		public virtual unsafe int MaxFrameSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.transfer']/class[@name='ProgressEvent']/method[@name='getMaxFrameSize' and count(parameter)=0]"
			[Register ("getMaxFrameSize", "()I", "GetGetMaxFrameSizeHandler")]
			get {
				const string __id = "getMaxFrameSize.()I";
				
					// Each read is a 32-bit JNI call to getMaxFrameSize.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.transfer']/class[@name='ProgressEvent']/method[@name='setMaxFrameSize' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setMaxFrameSize", "(I)V", "GetSetMaxFrameSize_IHandler")]
			set {
				// Passes the value to Java setMaxFrameSize as a jint.
				const string __id = "setMaxFrameSize.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for the Java-to-managed path of getPayloadLength, created once on demand.
		/// </summary>
		static Delegate? cb_getPayloadLength;
#pragma warning disable 0169
		static Delegate GetGetPayloadLengthHandler ()
		{
			if (cb_getPayloadLength is null) {
				cb_getPayloadLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetPayloadLength);
			}
			return cb_getPayloadLength;
		}

		/// <summary>
		/// Java-side entry for the getter on a managed subclass. It returns the long by value.
		/// </summary>
		static long n_GetPayloadLength (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.ProgressEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PayloadLength;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for the Java-to-managed path of setPayloadLength, created once on demand.
		/// </summary>
		static Delegate? cb_setPayloadLength_J;
#pragma warning disable 0169
		static Delegate GetSetPayloadLength_JHandler ()
		{
			if (cb_setPayloadLength_J is null) {
				cb_setPayloadLength_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetPayloadLength_J);
			}
			return cb_setPayloadLength_J;
		}

		/// <summary>
		/// Forwards a Java setPayloadLength call to the managed setter.
		/// </summary>
		static void n_SetPayloadLength_J (IntPtr jnienv, IntPtr native__this, long payloadLength)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.ProgressEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PayloadLength = payloadLength;
		}
#pragma warning restore 0169

		/// <summary>
		/// Payload length as a Java long (J). It is the second constructor argument, next to
		/// bytesHandled, which is also a long.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jlm")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "jlm")]
		public virtual unsafe long PayloadLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.transfer']/class[@name='ProgressEvent']/method[@name='getPayloadLength' and count(parameter)=0]"
			[Register ("getPayloadLength", "()J", "GetGetPayloadLengthHandler")]
			get {
				const string __id = "getPayloadLength.()J";
				
					// Each read is a 64-bit JNI call to getPayloadLength.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.transfer']/class[@name='ProgressEvent']/method[@name='setPayloadLength' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setPayloadLength", "(J)V", "GetSetPayloadLength_JHandler")]
			set {
				// Passes the value to Java setPayloadLength as a jlong.
				const string __id = "setPayloadLength.(J)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for the Java-to-managed path of getProgress, created once on demand.
		/// </summary>
		static Delegate? cb_getProgress;
#pragma warning disable 0169
		static Delegate GetGetProgressHandler ()
		{
			if (cb_getProgress is null) {
				cb_getProgress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetProgress);
			}
			return cb_getProgress;
		}

		/// <summary>
		/// Java-side entry for the getter on a managed subclass. It returns the int by value.
		/// </summary>
		static int n_GetProgress (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.ProgressEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Progress;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for the Java-to-managed path of setProgress, created once on demand.
		/// </summary>
		static Delegate? cb_setProgress_I;
#pragma warning disable 0169
		static Delegate GetSetProgress_IHandler ()
		{
			if (cb_setProgress_I is null) {
				cb_setProgress_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetProgress_I);
			}
			return cb_setProgress_I;
		}

		/// <summary>
		/// Forwards a Java setProgress call to the managed setter.
		/// </summary>
		static void n_SetProgress_I (IntPtr jnienv, IntPtr native__this, int progress)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.ProgressEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Progress = progress;
		}
#pragma warning restore 0169

		/// <summary>
		/// Progress value as a Java int (I), the first constructor argument. Nothing here checks
		/// its range.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jlm")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "jlm")]
		public virtual unsafe int Progress {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.transfer']/class[@name='ProgressEvent']/method[@name='getProgress' and count(parameter)=0]"
			[Register ("getProgress", "()I", "GetGetProgressHandler")]
			get {
				const string __id = "getProgress.()I";
				
					// Each read is a 32-bit JNI call to getProgress.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.transfer']/class[@name='ProgressEvent']/method[@name='setProgress' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setProgress", "(I)V", "GetSetProgress_IHandler")]
			set {
				// Passes the value to Java setProgress as a jint.
				const string __id = "setProgress.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for the Java-to-managed path of getTotalFrameNumber, created once on demand.
		/// </summary>
		static Delegate? cb_getTotalFrameNumber;
#pragma warning disable 0169
		static Delegate GetGetTotalFrameNumberHandler ()
		{
			if (cb_getTotalFrameNumber is null) {
				cb_getTotalFrameNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTotalFrameNumber);
			}
			return cb_getTotalFrameNumber;
		}

		/// <summary>
		/// Java-side entry for the getter on a managed subclass. It returns the int by value.
		/// </summary>
		static int n_GetTotalFrameNumber (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.ProgressEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TotalFrameNumber;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for the Java-to-managed path of setTotalFrameNumber, created once on demand.
		/// </summary>
		static Delegate? cb_setTotalFrameNumber_I;
#pragma warning disable 0169
		static Delegate GetSetTotalFrameNumber_IHandler ()
		{
			if (cb_setTotalFrameNumber_I is null) {
				cb_setTotalFrameNumber_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTotalFrameNumber_I);
			}
			return cb_setTotalFrameNumber_I;
		}

		/// <summary>
		/// Forwards a Java setTotalFrameNumber call to the managed setter.
		/// </summary>
		static void n_SetTotalFrameNumber_I (IntPtr jnienv, IntPtr native__this, int totalFrameNumber)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.ProgressEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TotalFrameNumber = totalFrameNumber;
		}
#pragma warning restore 0169

		/// <summary>
		/// Total frame count as a Java int (I), the fourth constructor argument. Nothing here ties
		/// it to CurrentFrameNumber.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jlm")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "jlm")]
		public virtual unsafe int TotalFrameNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.transfer']/class[@name='ProgressEvent']/method[@name='getTotalFrameNumber' and count(parameter)=0]"
			[Register ("getTotalFrameNumber", "()I", "GetGetTotalFrameNumberHandler")]
			get {
				const string __id = "getTotalFrameNumber.()I";
				
					// Each read is a 32-bit JNI call to getTotalFrameNumber.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.transfer']/class[@name='ProgressEvent']/method[@name='setTotalFrameNumber' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setTotalFrameNumber", "(I)V", "GetSetTotalFrameNumber_IHandler")]
			set {
				// Passes the value to Java setTotalFrameNumber as a jint.
				const string __id = "setTotalFrameNumber.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Lookup table for the Java ProgressEvent class. Both constructors and all six properties
		/// resolve their method IDs through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/ble/internal/connection/rabbit/transfer/ProgressEvent", typeof (ProgressEvent));
	}
}
