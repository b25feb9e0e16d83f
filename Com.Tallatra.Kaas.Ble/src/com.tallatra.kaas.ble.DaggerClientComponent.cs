/*
 * Wraps a Java component class and its nested Builder. Code gets a builder from the static
 * InvokeBuilder and can pass a ClientComponentClientModule to Builder.ClientModule, which returns
 * a builder so that calls chain. Calling Build then gives an IClientComponent, and KaasBleClient
 * on a component returns the client object. Every call goes through JNI, and GetObject wraps the
 * returned reference and takes over the local reference. Both classes are sealed and have only
 * internal handle constructors, so instances come from these calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Ble {

	/// <java-name>com/tallatra/kaas/ble/DaggerClientComponent</java-name>
	[global::Android.Runtime.Register ("com/tallatra/kaas/ble/DaggerClientComponent", DoNotGenerateAcw=true)]
	public sealed class DaggerClientComponent : global::Java.Lang.Object, global::Com.Tallatra.Kaas.Ble.IClientComponent {
		internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Base type is referenced as `java/lang/Object` in the Android.Runtime.JavaObjectType case.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Keeps the base machinery on this class's member table, not on the one for
			// java/lang/Object.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Base type is referenced as `java/lang/Object` in the Android.Runtime.JavaObjectType case.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Base type is referenced as `java/lang/Object` in the Android.Runtime.JavaObjectType case.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so code outside the assembly cannot wrap a handle as this type; instances come
		/// from JNI results.
		/// </summary>
		internal DaggerClientComponent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>builder</java-name>
		[global::Android.Runtime.Register ("builder", "()Lcom/tallatra/kaas/ble/DaggerClientComponent$Builder;", "")]
		public static unsafe global::Com.Tallatra.Kaas.Ble.DaggerClientComponent.Builder InvokeBuilder ()
		{
			// A static call with no arguments passes null as the argument pointer; the returned
			// builder reference is wrapped and its local reference is taken over.
			return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.DaggerClientComponent.Builder> (_members.StaticMethods.InvokeObjectMethod ("builder.()Lcom/tallatra/kaas/ble/DaggerClientComponent$Builder;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>kaasBleClient</java-name>
		[global::Android.Runtime.Register ("kaasBleClient", "()Lcom/tallatra/kaas/ble/KaasBleClient;", "")]
		public unsafe global::Com.Tallatra.Kaas.Ble.KaasBleClient KaasBleClient ()
		{
			// InvokeAbstractObjectMethod dispatches virtually on the Java object, so an override
			// in the object's actual Java class is the one that runs.
			return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.KaasBleClient> (_members.InstanceMethods.InvokeAbstractObjectMethod ("kaasBleClient.()Lcom/tallatra/kaas/ble/KaasBleClient;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Member table for the outer Java class; Builder keeps its own table for the nested class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/ble/DaggerClientComponent", typeof (DaggerClientComponent));

		/// <java-name>com/tallatra/kaas/ble/DaggerClientComponent$Builder</java-name>
		[global::Android.Runtime.Register ("com/tallatra/kaas/ble/DaggerClientComponent$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Base type is referenced as `java/lang/Object` in the Android.Runtime.JavaObjectType case.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Base type is referenced as `java/lang/Object` in the Android.Runtime.JavaObjectType case.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Class handle of the nested Builder class, kept apart from the outer class's
				// handle.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Base type is referenced as `java/lang/Object` in the Android.Runtime.JavaObjectType case.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal handle constructor; builders are obtained from InvokeBuilder and
			/// ClientModule rather than constructed here.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <java-name>build</java-name>
			[global::Android.Runtime.Register ("build", "()Lcom/tallatra/kaas/ble/ClientComponent;", "")]
			public unsafe global::Com.Tallatra.Kaas.Ble.IClientComponent Build ()
			{
				// Declared to return IClientComponent, so GetObject wraps the Java result as that
				// interface rather than as a concrete class.
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.IClientComponent> (_members.InstanceMethods.InvokeAbstractObjectMethod ("build.()Lcom/tallatra/kaas/ble/ClientComponent;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <java-name>clientModule</java-name>
			[global::Android.Runtime.Register ("clientModule", "(Lcom/tallatra/kaas/ble/ClientComponent$ClientModule;)Lcom/tallatra/kaas/ble/DaggerClientComponent$Builder;", "")]
			public unsafe global::Com.Tallatra.Kaas.Ble.DaggerClientComponent.Builder ClientModule (global::Com.Tallatra.Kaas.Ble.ClientComponentClientModule? clientModule)
			{
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null module is sent as a null Java reference, and the Java builder decides
					// how to handle it.
					__args [0] = new JniArgumentValue ((clientModule == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clientModule).Handle);
					// The Java method returns a builder, which lets calls chain before Build.
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("clientModule.(Lcom/tallatra/kaas/ble/ClientComponent$ClientModule;)Lcom/tallatra/kaas/ble/DaggerClientComponent$Builder;", this, __args);
					// Wraps the returned builder reference and takes over its local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Ble.DaggerClientComponent.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps clientModule alive until the Java call no longer needs its handle.
					GC.KeepAlive (clientModule);
				}
			}

			/// <summary>
			/// Member table of the nested Java class DaggerClientComponent$Builder, separate from
			/// the outer class's table; every Builder call looks up its method here.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tallatra/kaas/ble/DaggerClientComponent$Builder", typeof (Builder));
		}
	}
}
