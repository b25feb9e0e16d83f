/*
 * Wraps the Java enum com.tallatra.kaas.library.external.Command for managed code as a sealed
 * class whose static properties each fetch one Java constant through JNI. Every call goes through
 * the single static _members table. That table resolves the Java class by name and looks up fields
 * and methods by strings of the form name.signature. Reading a constant, Value, ValueOf or Values
 * each crosses into the Java VM. Each Java reference that comes back is passed to GetObject or
 * GetArray with TransferLocalRef, so the wrapper takes over that local reference. Managed code
 * cannot add constants; it can only wrap ones that already exist in Java.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Tallatra.Kaas.Library.External {
	/// <summary>
	/// <para>List of available commands. These commands are indicating what action should vehicle perform.</para>
	/// </summary>
	/// <java-name>
	/// com/tallatra/kaas/library/external/Command
	/// </java-name>
	[global::Android.Runtime.Register ("com/tallatra/kaas/library/external/Command", DoNotGenerateAcw=true)]
	public sealed partial class Command : global::Java.Lang.Enum {
		/// <summary>
		/// Each constant property below follows one pattern: the Register attribute names the Java
		/// field, and the getter reads that static field through JNI on every access. Nothing is
		/// cached on the managed side, so a loop that compares against a constant repeatedly pays
		/// one field read each time.
		/// </summary>
		[global::Android.Runtime.Register ("BACKWARD_FROM_PARKING")]
		public static global::Com.Tallatra.Kaas.Library.External.Command BackwardFromParking {
			get {
				// The lookup key joins the Java field name and its JNI type descriptor with a dot,
				// here field BACKWARD_FROM_PARKING of type
				// Lcom/tallatra/kaas/library/external/Command;. A typo in either half fails only
				// at runtime. TransferLocalRef lets GetObject take the local reference, so it is
				// released instead of piling up in the JNI local reference table.
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.Command> (_members.StaticFields.GetObjectValue ("BACKWARD_FROM_PARKING.Lcom/tallatra/kaas/library/external/Command;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CLOSE_HATCH")]
		public static global::Com.Tallatra.Kaas.Library.External.Command CloseHatch {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.Command> (_members.StaticFields.GetObjectValue ("CLOSE_HATCH.Lcom/tallatra/kaas/library/external/Command;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CLOSE_WINDOW")]
		public static global::Com.Tallatra.Kaas.Library.External.Command CloseWindow {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.Command> (_members.StaticFields.GetObjectValue ("CLOSE_WINDOW.Lcom/tallatra/kaas/library/external/Command;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The managed property name is the Java constant name in Pascal case, so CUSTOM_1 becomes
		/// Custom1. ValueOf expects the Java spelling, not the managed one.
		/// </summary>
		[global::Android.Runtime.Register ("CUSTOM_1")]
		public static global::Com.Tallatra.Kaas.Library.External.Command Custom1 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.Command> (_members.StaticFields.GetObjectValue ("CUSTOM_1.Lcom/tallatra/kaas/library/external/Command;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CUSTOM_2")]
		public static global::Com.Tallatra.Kaas.Library.External.Command Custom2 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.Command> (_members.StaticFields.GetObjectValue ("CUSTOM_2.Lcom/tallatra/kaas/library/external/Command;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("DISABLE_IMMOBILIZER")]
		public static global::Com.Tallatra.Kaas.Library.External.Command DisableImmobilizer {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.Command> (_members.StaticFields.GetObjectValue ("DISABLE_IMMOBILIZER.Lcom/tallatra/kaas/library/external/Command;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ENABLE_IMMOBILIZER")]
		public static global::Com.Tallatra.Kaas.Library.External.Command EnableImmobilizer {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.Command> (_members.StaticFields.GetObjectValue ("ENABLE_IMMOBILIZER.Lcom/tallatra/kaas/library/external/Command;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FLASH_LIGHT")]
		public static global::Com.Tallatra.Kaas.Library.External.Command FlashLight {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.Command> (_members.StaticFields.GetObjectValue ("FLASH_LIGHT.Lcom/tallatra/kaas/library/external/Command;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FOLD_MIRRORS")]
		public static global::Com.Tallatra.Kaas.Library.External.Command FoldMirrors {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.Command> (_members.StaticFields.GetObjectValue ("FOLD_MIRRORS.Lcom/tallatra/kaas/library/external/Command;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FORWARD_IN_PARKING")]
		public static global::Com.Tallatra.Kaas.Library.External.Command ForwardInParking {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.Command> (_members.StaticFields.GetObjectValue ("FORWARD_IN_PARKING.Lcom/tallatra/kaas/library/external/Command;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("LOCK")]
		public static global::Com.Tallatra.Kaas.Library.External.Command Lock {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.Command> (_members.StaticFields.GetObjectValue ("LOCK.Lcom/tallatra/kaas/library/external/Command;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("OPEN_CHARGE_PORT")]
		public static global::Com.Tallatra.Kaas.Library.External.Command OpenChargePort {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.Command> (_members.StaticFields.GetObjectValue ("OPEN_CHARGE_PORT.Lcom/tallatra/kaas/library/external/Command;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("OPEN_HATCH")]
		public static global::Com.Tallatra.Kaas.Library.External.Command OpenHatch {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.Command> (_members.StaticFields.GetObjectValue ("OPEN_HATCH.Lcom/tallatra/kaas/library/external/Command;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("OPEN_WINDOW")]
		public static global::Com.Tallatra.Kaas.Library.External.Command OpenWindow {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.Command> (_members.StaticFields.GetObjectValue ("OPEN_WINDOW.Lcom/tallatra/kaas/library/external/Command;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PREHEAT")]
		public static global::Com.Tallatra.Kaas.Library.External.Command Preheat {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.Command> (_members.StaticFields.GetObjectValue ("PREHEAT.Lcom/tallatra/kaas/library/external/Command;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("RELEASE_TRUNK")]
		public static global::Com.Tallatra.Kaas.Library.External.Command ReleaseTrunk {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.Command> (_members.StaticFields.GetObjectValue ("RELEASE_TRUNK.Lcom/tallatra/kaas/library/external/Command;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SAFE_LOCK_PERSON")]
		public static global::Com.Tallatra.Kaas.Library.External.Command SafeLockPerson {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.Command> (_members.StaticFields.GetObjectValue ("SAFE_LOCK_PERSON.Lcom/tallatra/kaas/library/external/Command;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SET_PRIVATE_MODE_FOR_VK")]
		public static global::Com.Tallatra.Kaas.Library.External.Command SetPrivateModeForVk {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.Command> (_members.StaticFields.GetObjectValue ("SET_PRIVATE_MODE_FOR_VK.Lcom/tallatra/kaas/library/external/Command;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SOUND_HORN")]
		public static global::Com.Tallatra.Kaas.Library.External.Command SoundHorn {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.Command> (_members.StaticFields.GetObjectValue ("SOUND_HORN.Lcom/tallatra/kaas/library/external/Command;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("START_PANIC")]
		public static global::Com.Tallatra.Kaas.Library.External.Command StartPanic {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.Command> (_members.StaticFields.GetObjectValue ("START_PANIC.Lcom/tallatra/kaas/library/external/Command;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("START_REMOTE_ENGINE")]
		public static global::Com.Tallatra.Kaas.Library.External.Command StartRemoteEngine {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.Command> (_members.StaticFields.GetObjectValue ("START_REMOTE_ENGINE.Lcom/tallatra/kaas/library/external/Command;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("STOP_PANIC")]
		public static global::Com.Tallatra.Kaas.Library.External.Command StopPanic {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.Command> (_members.StaticFields.GetObjectValue ("STOP_PANIC.Lcom/tallatra/kaas/library/external/Command;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("STOP_REMOTE_ENGINE")]
		public static global::Com.Tallatra.Kaas.Library.External.Command StopRemoteEngine {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.Command> (_members.StaticFields.GetObjectValue ("STOP_REMOTE_ENGINE.Lcom/tallatra/kaas/library/external/Command;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("UNLOCK")]
		public static global::Com.Tallatra.Kaas.Library.External.Command Unlock {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.Command> (_members.StaticFields.GetObjectValue ("UNLOCK.Lcom/tallatra/kaas/library/external/Command;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("UNLOCK_ALL")]
		public static global::Com.Tallatra.Kaas.Library.External.Command UnlockAll {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.Command> (_members.StaticFields.GetObjectValue ("UNLOCK_ALL.Lcom/tallatra/kaas/library/external/Command;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The name in the Register attribute and the field name at the start of the lookup string
		/// must stay identical for every constant. Renaming one without the other breaks only that
		/// property, and only when it is read.
		/// </summary>
		[global::Android.Runtime.Register ("UNLOCK_AND_DISABLE_IMMOBILIZER")]
		public static global::Com.Tallatra.Kaas.Library.External.Command UnlockAndDisableImmobilizer {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.Command> (_members.StaticFields.GetObjectValue ("UNLOCK_AND_DISABLE_IMMOBILIZER.Lcom/tallatra/kaas/library/external/Command;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the JNI handle of the Java class that _members resolved. The new modifier hides
		/// the inherited class_ref, so code asking Command for its class gets this enum class and
		/// not the base Enum class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the shared member table to the Java.Lang.Object base, which uses it for calls made
		/// on this instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's Java class to the base class. It is taken from _members so it
		/// matches the class that every member lookup here uses.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type registered in _members, which is Command, paired with
		/// ThresholdClass above.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// GetObject and GetArray use this constructor to wrap an existing Java constant; transfer
		/// says whether the wrapper takes ownership of javaReference. The class is sealed and
		/// registered with DoNotGenerateAcw, so no Java-side callable wrapper is generated for it.
		/// </summary>
		internal Command (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Reads the constant's byte code through Java getValue, whose signature ()B means no
		/// arguments and a byte result. Java bytes are signed, so the value arrives as an sbyte
		/// from -128 to 127, and a code stored as 0xFF in Java shows up here as -1.
		/// </summary>
		public unsafe sbyte Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='Command']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()B", "")]
			get {
				// Nonvirtual invocation calls the getValue declared on Command directly, without
				// dispatching through any override.
				return _members.InstanceMethods.InvokeNonvirtualSByteMethod ("getValue.()B", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='Command']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/tallatra/kaas/library/external/Command;", "")]
		public static unsafe global::Com.Tallatra.Kaas.Library.External.Command? ValueOf (string? p0)
		{
			// The name becomes a Java string local reference before the try block, so the finally
			// can release it whether valueOf returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The single argument goes into a stack-allocated JNI argument array that lives
				// only for this call and needs no freeing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java enum valueOf matches the exact constant name, case-sensitively.
				// "UNLOCK_ALL" yields UnlockAll, while "UnlockAll" or "unlock_all" make Java throw
				// IllegalArgumentException, which surfaces in C# as a Java exception.
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/tallatra/kaas/library/external/Command;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Tallatra.Kaas.Library.External.Command> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes only the argument string; the result's local reference has already been
				// handed to GetObject.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/class[@name='Command']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/tallatra/kaas/library/external/Command;", "")]
		public static unsafe global::Com.Tallatra.Kaas.Library.External.Command[] Values ()
		{
			// Java enum values() returns a new array in declaration order on each call, so a
			// caller can modify the returned array without affecting later calls.
			const string __id = "values.()[Lcom/tallatra/kaas/library/external/Command;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray builds a managed Command[] by wrapping each Java element, then takes
				// over the array's local reference as TransferLocalRef directs.
				return (global::Com.Tallatra.Kaas.Library.External.Command[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Tallatra.Kaas.Library.External.Command));
			} finally {
			}
		}

		/// <summary>
		/// This field is declared last but is set by the type initializer before any static member
		/// of Command runs, so every property above can rely on it. The class path here must match
		/// the Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/tallatra/kaas/library/external/Command", typeof (Command));
	}
}
