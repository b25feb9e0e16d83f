/*
 * Binds the Java Notification class, whose instances are read-only and carry a resource string and
 * a long timeout. They are built through the nested Builder. A typical chain is new
 * Notification.Builder("x").Timeout(5, TimeUnit.Seconds)!.Build(): the constructor creates the
 * Java builder, Timeout forwards to the Java builder and returns a builder, and Build returns the
 * finished Notification. Each type keeps its own _members table, and every property or method call
 * is a JNI round trip with no managed caching. The cb_/Get…Handler/n_ members route Java calls
 * back into managed overrides.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Org.Json;

namespace Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.transfer']/class[@name='Notification']"
	[global::Android.Runtime.Register ("com/tallatra/kaas/ble/internal/connection/rabbit/transfer/Notification", DoNotGenerateAcw=true)]
	public class Notification : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the Java Notification class, used as ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jlm")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "jlm")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jlm")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "jlm")]
			get { return class_ref; }
		}

		/// <summary>
		/// Together with ThresholdClass, tells the base Java.Lang.Object which Java class and
		/// managed type this binding stands for, so it can tell a plain instance from a managed
		/// subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jlm")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "jlm")]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps an existing Java reference. Notification has no public constructor here, so
		/// new instances come from Builder.Build or from Java code.
		/// </summary>
		protected Notification (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate for the Java-to-managed path of getResource. It is created on first request and
		/// then reused.
		/// </summary>
		static Delegate? cb_getResource;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register connector on Resource. When a managed subclass overrides Resource,
		/// the runtime calls this to bind Java's getResource to n_GetResource.
		/// </summary>
		static Delegate GetGetResourceHandler ()
		{
			if (cb_getResource is null) {
				cb_getResource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResource);
			}
			return cb_getResource;
		}

		/// <summary>
		/// Entry point when Java calls getResource on a managed subclass. It looks up the managed
		/// peer without taking the incoming reference, which JNI owns, and returns a new Java
		/// string as a local reference for the Java caller.
		/// </summary>
		static IntPtr n_GetResource (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Notification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Resource);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getResource on every read.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jlm")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "jlm")]
		public virtual unsafe string? Resource {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.transfer']/class[@name='Notification']/method[@name='getResource' and count(parameter)=0]"
			[Register ("getResource", "()Ljava/lang/String;", "GetGetResourceHandler")]
			get {
				const string __id = "getResource.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the Java string and takes over its local reference. The nullable type
				// lets a null Java string come back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for the Java-to-managed path of getTimeout, created once on demand.
		/// </summary>
		static Delegate? cb_getTimeout;
#pragma warning disable 0169
		static Delegate GetGetTimeoutHandler ()
		{
			if (cb_getTimeout is null) {
				cb_getTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTimeout);
			}
			return cb_getTimeout;
		}

		/// <summary>
		/// Returns the long directly, because primitives cross JNI by value with no reference to
		/// create or free.
		/// </summary>
		static long n_GetTimeout (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Notification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Timeout;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getTimeout on every read. The value is a Java long (JNI J), so it maps to a
		/// 64-bit C# long. The getter does not say what unit it is in.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jlm")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "jlm")]
		public virtual unsafe long Timeout {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.transfer']/class[@name='Notification']/method[@name='getTimeout' and count(parameter)=0]"
			[Register ("getTimeout", "()J", "GetGetTimeoutHandler")]
			get {
				const string __id = "getTimeout.()J";
				
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.transfer']/class[@name='Notification.Builder']"
		[global::Android.Runtime.Register ("com/tallatra/kaas/ble/internal/connection/rabbit/transfer/Notification$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {

			/// <summary>
			/// JNI handle of the Java nested class Notification$Builder, kept apart from the outer
			/// Notification class handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jlm")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "jlm")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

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
			/// Only wraps an existing Java builder reference.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tallatra.kaas.ble.internal.connection.rabbit.transfer']/class[@name='Notification.Builder']/constructor[@name='Notification.Builder' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe Builder (string? resource) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means Java created the object and is attaching this managed
				// peer, so a second Java instance must not be constructed.
				if (Handle != IntPtr.Zero)
					return;

				// Java copy of resource, passed as the only constructor argument.
				IntPtr native_resource = JNIEnv.NewString (resource);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_resource);
					// Allocates the Java object for the actual runtime type and binds the handle
					// before FinishCreateInstance runs the Java constructor. Without that order,
					// callbacks made during construction could not find this managed object.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
				} finally {
					// The string's local reference is no longer needed once the constructor has
					// run. It is released here even if construction throws.
					JNIEnv.DeleteLocalRef (native_resource);
				}
			}

			/// <summary>
			/// Delegate for the Java-to-managed path of build, created once on demand.
			/// </summary>
			static Delegate? cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build is null) {
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				}
				return cb_build;
			}

			/// <summary>
			/// Entry point when Java calls build on a managed subclass. The managed result is
			/// returned to Java as a fresh local reference.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Notification.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Calls Java build and wraps the returned Notification, taking over its local
			/// reference. Each call crosses into Java again.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jlm")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "jlm")]
			[Register ("build", "()Lcom/tallatra/kaas/ble/internal/connection/rabbit/transfer/Notification;", "GetBuildHandler")]
			public virtual unsafe global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Notification Build ()
			{
				const string __id = "build.()Lcom/tallatra/kaas/ble/internal/connection/rabbit/transfer/Notification;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Notification> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			/// <summary>
			/// Delegate for the Java-to-managed path of timeout(long, TimeUnit), created once on
			/// demand.
			/// </summary>
			static Delegate? cb_timeout_JLjava_util_concurrent_TimeUnit_;
#pragma warning disable 0169
			static Delegate GetTimeout_JLjava_util_concurrent_TimeUnit_Handler ()
			{
				if (cb_timeout_JLjava_util_concurrent_TimeUnit_ is null) {
					cb_timeout_JLjava_util_concurrent_TimeUnit_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr, IntPtr>) n_Timeout_JLjava_util_concurrent_TimeUnit_);
				}
				return cb_timeout_JLjava_util_concurrent_TimeUnit_;
			}

			/// <summary>
			/// Wraps both incoming handles without taking ownership, since JNI owns them, then
			/// forwards to the managed Timeout override.
			/// </summary>
			static IntPtr n_Timeout_JLjava_util_concurrent_TimeUnit_ (IntPtr jnienv, IntPtr native__this, long timeout, IntPtr native_timeUnit)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Notification.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var timeUnit = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.TimeUnit> (native_timeUnit, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.Timeout (timeout, timeUnit));
			}
#pragma warning restore 0169

			/// <summary>
			/// Forwards timeout and unit to the Java builder and wraps the builder it returns. The
			/// result is nullable, so chaining into Build needs a check or a null-forgiving
			/// operator.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "jlm")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "jlm")]
			[Register ("timeout", "(JLjava/util/concurrent/TimeUnit;)Lcom/tallatra/kaas/ble/internal/connection/rabbit/transfer/Notification$Builder;", "GetTimeout_JLjava_util_concurrent_TimeUnit_Handler")]
			public virtual unsafe global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Notification.Builder? Timeout (long timeout, global::Java.Util.Concurrent.TimeUnit? timeUnit)
			{
				const string __id = "timeout.(JLjava/util/concurrent/TimeUnit;)Lcom/tallatra/kaas/ble/internal/connection/rabbit/transfer/Notification$Builder;";
				try {
					// Argument order follows the descriptor (JLjava/util/concurrent/TimeUnit;):
					// the 64-bit timeout goes first, then the unit reference.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (timeout);
					// A null unit is passed as a Java null. What the builder does with it is up to
					// the Java code.
					__args [1] = new JniArgumentValue (timeUnit == null ? IntPtr.Zero : ((global::Java.Lang.Object) timeUnit).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.Internal.Connection.Rabbit.Transfer.Notification.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the TimeUnit wrapper alive until the JNI call returns, so its handle
					// cannot be released by collection while Java is still using it.
					GC.KeepAlive (timeUnit);
				}
			}

			/// <summary>
			/// Lookup table for the nested Java class. The $ in the name is how JNI names a nested
			/// class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/ble/internal/connection/rabbit/transfer/Notification$Builder", typeof (Builder));
		}

		/// <summary>
		/// Lookup table for the outer Notification class. Every Notification member above resolves
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/ble/internal/connection/rabbit/transfer/Notification", typeof (Notification));
	}
}
