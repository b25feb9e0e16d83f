/*
 * Wraps Java classes from the hu/galnobex/rxjava2 math and joins packages as sealed managed types,
 * each holding a reference to a Java object. Each wrapper builds one static JniPeerMembers table
 * from its JNI class name and managed type, and all of its class handle and type lookups read from
 * that table. Instances are made only around an existing Java reference through an internal
 * constructor, so managed code gets them back from Java calls. The static When overloads on
 * JoinObservable are the calls into Java here. Each one packs Plan handles into a JNI argument
 * buffer, calls the Java when method whose signature matches, wraps the returned local reference
 * and keeps its arguments reachable until Java returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace HU.Galnobex.Rxjava2.Math {
	/// <summary>
	/// Registers the wrapper under its Java class name. DoNotGenerateAcw keeps the build from
	/// producing an Android callable wrapper, because the Java class already exists and is only
	/// wrapped here. Besides the peer plumbing, the class has no members that reach Java.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("hu/galnobex/rxjava2/math/MathObservable", DoNotGenerateAcw=true)]
	public sealed class MathObservable : global::Java.Lang.Object {
		/// <summary>
		/// Hides the base class_ref with this type's own JNI class handle, read from the peer table
		/// so that it always agrees with _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this type's member table, so lookups made through the
		/// base resolve against the MathObservable Java class and not java/lang/Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the base class which Java class this binding stands for. The value comes from the
		/// same peer reference as class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// ManagedPeerType is the typeof(MathObservable) that was passed when _members was built.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Takes over a Java reference that already exists, and transfer decides whether the
		/// wrapper owns that handle. This is the only constructor and it is internal, so code
		/// outside this assembly cannot create a MathObservable directly.
		/// </summary>
		internal MathObservable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The JNI name here has to equal the one in the Register attribute, or the peer table and
		/// the registration would name different Java classes. The runtime runs this static
		/// initializer before the field is first read, so class_ref and the overrides never see it
		/// null.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("hu/galnobex/rxjava2/math/MathObservable", typeof (MathObservable));
	}
}

namespace HU.Galnobex.Rxjava2.Joins {
	/// <summary>
	/// JavaTypeParameters records that the Java class is generic in T. The managed class is not
	/// generic, so callers must track the element type themselves.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("hu/galnobex/rxjava2/joins/JoinObservable", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[] {
		"T",
	})]
	public sealed class JoinObservable : global::Java.Lang.Object {
		// Same class handle lookup as the other wrappers, here resolving
		// hu/galnobex/rxjava2/joins/JoinObservable.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Lets base-class lookups use JoinObservable's table instead of the one for
		// java/lang/Object.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// The JNI class handle that the base uses for this binding, taken from _members.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// Reports typeof(JoinObservable) as the managed peer type.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Used by GetObject in the When overloads to wrap each returned reference. Outside code
		// has no public way to construct one.
		internal JoinObservable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Every When overload invokes through StaticMethods on this table, so the class name here
		// fixes which Java class receives those calls.
		static readonly JniPeerMembers _members = new XAPeerMembers ("hu/galnobex/rxjava2/joins/JoinObservable", typeof (JoinObservable));

		// Pairs the Java name when with its JNI signature: one Plan in, a JoinObservable out. R is
		// Java's method type parameter and is erased in this managed signature.
		[global::Android.Runtime.RegisterAttribute ("when", "(Lhu/galnobex/rxjava2/joins/Plan;)Lhu/galnobex/rxjava2/joins/JoinObservable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string[] {
			"R",
		})]
		public unsafe static global::HU.Galnobex.Rxjava2.Joins.JoinObservable When (global::HU.Galnobex.Rxjava2.Joins.Plan p1)
		{
			// The finally block keeps p1 reachable even if the Java call throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Plan becomes IntPtr.Zero, which Java receives as a null reference.
				// Otherwise the Plan's current JNI handle is passed, and the Java object itself is
				// not copied.
				__args [0] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The lookup key is the method name, a dot and then the JNI signature, and it must
				// equal the Register attribute. With one Plan argument, C# overload resolution
				// picks this method over the params version.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("when.(Lhu/galnobex/rxjava2/joins/Plan;)Lhu/galnobex/rxjava2/joins/JoinObservable;", __args);
				// TransferLocalRef hands the returned local reference to the wrapper, so it is not
				// deleted here. A zero handle from Java comes back as null.
				return global::Java.Lang.Object.GetObject<global::HU.Galnobex.Rxjava2.Joins.JoinObservable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Without this, p1's managed wrapper could be collected, and its handle released,
				// while Java is still reading the argument.
				global::System.GC.KeepAlive (p1);
			}
		}

		// Binds the Java array overload. Because of params it also handles When() with no
		// arguments, which passes an empty array, and any call with ten or more Plans, since the
		// fixed overloads stop at nine.
		[global::Android.Runtime.RegisterAttribute ("when", "([Lhu/galnobex/rxjava2/joins/Plan;)Lhu/galnobex/rxjava2/joins/JoinObservable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string[] {
			"R",
		})]
		public unsafe static global::HU.Galnobex.Rxjava2.Joins.JoinObservable When (params global::HU.Galnobex.Rxjava2.Joins.Plan[] plans)
		{
			// NewArray builds a Java Plan array that holds the handles of the managed elements. It
			// returns a local reference, which this method frees in the finally block.
			global::System.IntPtr native_plans = global::Android.Runtime.JNIEnv.NewArray (plans);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Java receives the whole array as a single argument, matching the leading [ in
				// the signature.
				__args [0] = new JniArgumentValue (native_plans);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("when.([Lhu/galnobex/rxjava2/joins/Plan;)Lhu/galnobex/rxjava2/joins/JoinObservable;", __args);
				// The result is owned by the returned wrapper here too, so only the argument array
				// needs cleanup.
				return global::Java.Lang.Object.GetObject<global::HU.Galnobex.Rxjava2.Joins.JoinObservable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both calls below need a real managed array. When plans is null there is nothing
				// to copy back or delete.
				if (plans != null) {
					// Copies the Java array's elements back into plans. If the Java method stored
					// different Plans in its array, the managed array shows them after the call.
					global::Android.Runtime.JNIEnv.CopyArray (native_plans, plans);
					// Frees the local reference made by NewArray right away, so repeated calls do
					// not fill the thread's limited local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_plans);
				}
				// Keeps the array and the Plan wrappers it holds reachable until the copy back has
				// finished.
				global::System.GC.KeepAlive (plans);
			}
		}

		// The overloads for two through nine Plans repeat the one-Plan steps and differ only in
		// buffer size and signature. Each maps to its own Java when overload, so any signature
		// change must be made in both the Register attribute and the InvokeObjectMethod key.
		[global::Android.Runtime.RegisterAttribute ("when", "(Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;)Lhu/galnobex/rxjava2/joins/JoinObservable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string[] {
			"R",
		})]
		public unsafe static global::HU.Galnobex.Rxjava2.Joins.JoinObservable When (global::HU.Galnobex.Rxjava2.Joins.Plan p1, global::HU.Galnobex.Rxjava2.Joins.Plan p2)
		{
			try {
				// The buffer length equals the parameter count. For two Plans, slots 0 and 1 carry
				// p1 and p2 in the order of the Java signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [1] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Passing p2 first here would swap the Plans on the Java side, because JNI matches
				// arguments by position only.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("when.(Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;)Lhu/galnobex/rxjava2/joins/JoinObservable;", __args);
				return global::Java.Lang.Object.GetObject<global::HU.Galnobex.Rxjava2.Joins.JoinObservable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both wrappers stay reachable until Java has returned or thrown.
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("when", "(Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;)Lhu/galnobex/rxjava2/joins/JoinObservable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string[] {
			"R",
		})]
		public unsafe static global::HU.Galnobex.Rxjava2.Joins.JoinObservable When (global::HU.Galnobex.Rxjava2.Joins.Plan p1, global::HU.Galnobex.Rxjava2.Joins.Plan p2, global::HU.Galnobex.Rxjava2.Joins.Plan p3)
		{
			try {
				// Three slots, one per Plan, in parameter order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [1] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [2] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// The signature lists Lhu/galnobex/rxjava2/joins/Plan; three times, and the
				// argument count must match that list exactly.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("when.(Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;)Lhu/galnobex/rxjava2/joins/JoinObservable;", __args);
				return global::Java.Lang.Object.GetObject<global::HU.Galnobex.Rxjava2.Joins.JoinObservable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The order of these KeepAlive calls does not matter; each one only extends a
				// reference's lifetime to this point.
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("when", "(Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;)Lhu/galnobex/rxjava2/joins/JoinObservable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string[] {
			"R",
		})]
		public unsafe static global::HU.Galnobex.Rxjava2.Joins.JoinObservable When (global::HU.Galnobex.Rxjava2.Joins.Plan p1, global::HU.Galnobex.Rxjava2.Joins.Plan p2, global::HU.Galnobex.Rxjava2.Joins.Plan p3, global::HU.Galnobex.Rxjava2.Joins.Plan p4)
		{
			try {
				// Four slots; indexes 0 to 3 carry p1 to p4.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [1] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [2] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [3] = new JniArgumentValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("when.(Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;)Lhu/galnobex/rxjava2/joins/JoinObservable;", __args);
				// Ownership of the result's local reference passes to the wrapper that is
				// returned.
				return global::Java.Lang.Object.GetObject<global::HU.Galnobex.Rxjava2.Joins.JoinObservable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
				global::System.GC.KeepAlive (p4);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("when", "(Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;)Lhu/galnobex/rxjava2/joins/JoinObservable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string[] {
			"R",
		})]
		public unsafe static global::HU.Galnobex.Rxjava2.Joins.JoinObservable When (global::HU.Galnobex.Rxjava2.Joins.Plan p1, global::HU.Galnobex.Rxjava2.Joins.Plan p2, global::HU.Galnobex.Rxjava2.Joins.Plan p3, global::HU.Galnobex.Rxjava2.Joins.Plan p4, global::HU.Galnobex.Rxjava2.Joins.Plan p5)
		{
			try {
				// Five slots, filled in the same order as the Plan entries in the signature below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [1] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [2] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [3] = new JniArgumentValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				__args [4] = new JniArgumentValue (p5 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
				// Looks up the five-Plan when method; a mismatch between this key and the Register
				// attribute would select no method.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("when.(Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;)Lhu/galnobex/rxjava2/joins/JoinObservable;", __args);
				return global::Java.Lang.Object.GetObject<global::HU.Galnobex.Rxjava2.Joins.JoinObservable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
				global::System.GC.KeepAlive (p4);
				global::System.GC.KeepAlive (p5);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("when", "(Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;)Lhu/galnobex/rxjava2/joins/JoinObservable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string[] {
			"R",
		})]
		public unsafe static global::HU.Galnobex.Rxjava2.Joins.JoinObservable When (global::HU.Galnobex.Rxjava2.Joins.Plan p1, global::HU.Galnobex.Rxjava2.Joins.Plan p2, global::HU.Galnobex.Rxjava2.Joins.Plan p3, global::HU.Galnobex.Rxjava2.Joins.Plan p4, global::HU.Galnobex.Rxjava2.Joins.Plan p5, global::HU.Galnobex.Rxjava2.Joins.Plan p6)
		{
			try {
				// Six slots; a null at any position is passed as a null Java reference and does
				// not stop the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [1] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [2] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [3] = new JniArgumentValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				__args [4] = new JniArgumentValue (p5 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
				__args [5] = new JniArgumentValue (p6 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p6).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("when.(Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;)Lhu/galnobex/rxjava2/joins/JoinObservable;", __args);
				// A null result from Java comes back as null rather than as a wrapper.
				return global::Java.Lang.Object.GetObject<global::HU.Galnobex.Rxjava2.Joins.JoinObservable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
				global::System.GC.KeepAlive (p4);
				global::System.GC.KeepAlive (p5);
				global::System.GC.KeepAlive (p6);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("when", "(Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;)Lhu/galnobex/rxjava2/joins/JoinObservable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string[] {
			"R",
		})]
		public unsafe static global::HU.Galnobex.Rxjava2.Joins.JoinObservable When (global::HU.Galnobex.Rxjava2.Joins.Plan p1, global::HU.Galnobex.Rxjava2.Joins.Plan p2, global::HU.Galnobex.Rxjava2.Joins.Plan p3, global::HU.Galnobex.Rxjava2.Joins.Plan p4, global::HU.Galnobex.Rxjava2.Joins.Plan p5, global::HU.Galnobex.Rxjava2.Joins.Plan p6, global::HU.Galnobex.Rxjava2.Joins.Plan p7)
		{
			try {
				// Seven slots for the seven-Plan when overload.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [1] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [2] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [3] = new JniArgumentValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				__args [4] = new JniArgumentValue (p5 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
				__args [5] = new JniArgumentValue (p6 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p6).Handle);
				__args [6] = new JniArgumentValue (p7 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p7).Handle);
				// The key repeats the Plan type seven times to match the parameter list.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("when.(Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;)Lhu/galnobex/rxjava2/joins/JoinObservable;", __args);
				return global::Java.Lang.Object.GetObject<global::HU.Galnobex.Rxjava2.Joins.JoinObservable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
				global::System.GC.KeepAlive (p4);
				global::System.GC.KeepAlive (p5);
				global::System.GC.KeepAlive (p6);
				global::System.GC.KeepAlive (p7);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("when", "(Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;)Lhu/galnobex/rxjava2/joins/JoinObservable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string[] {
			"R",
		})]
		public unsafe static global::HU.Galnobex.Rxjava2.Joins.JoinObservable When (global::HU.Galnobex.Rxjava2.Joins.Plan p1, global::HU.Galnobex.Rxjava2.Joins.Plan p2, global::HU.Galnobex.Rxjava2.Joins.Plan p3, global::HU.Galnobex.Rxjava2.Joins.Plan p4, global::HU.Galnobex.Rxjava2.Joins.Plan p5, global::HU.Galnobex.Rxjava2.Joins.Plan p6, global::HU.Galnobex.Rxjava2.Joins.Plan p7, global::HU.Galnobex.Rxjava2.Joins.Plan p8)
		{
			try {
				// Eight slots, indexes 0 to 7.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [1] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [2] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [3] = new JniArgumentValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				__args [4] = new JniArgumentValue (p5 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
				__args [5] = new JniArgumentValue (p6 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p6).Handle);
				__args [6] = new JniArgumentValue (p7 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p7).Handle);
				__args [7] = new JniArgumentValue (p8 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p8).Handle);
				// Selects the eight-Plan Java overload by its full signature.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("when.(Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;)Lhu/galnobex/rxjava2/joins/JoinObservable;", __args);
				return global::Java.Lang.Object.GetObject<global::HU.Galnobex.Rxjava2.Joins.JoinObservable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
				global::System.GC.KeepAlive (p4);
				global::System.GC.KeepAlive (p5);
				global::System.GC.KeepAlive (p6);
				global::System.GC.KeepAlive (p7);
				global::System.GC.KeepAlive (p8);
			}
		}

		// Nine Plans is the largest fixed overload. A tenth Plan sends the call to the params
		// array version instead.
		[global::Android.Runtime.RegisterAttribute ("when", "(Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;)Lhu/galnobex/rxjava2/joins/JoinObservable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string[] {
			"R",
		})]
		public unsafe static global::HU.Galnobex.Rxjava2.Joins.JoinObservable When (global::HU.Galnobex.Rxjava2.Joins.Plan p1, global::HU.Galnobex.Rxjava2.Joins.Plan p2, global::HU.Galnobex.Rxjava2.Joins.Plan p3, global::HU.Galnobex.Rxjava2.Joins.Plan p4, global::HU.Galnobex.Rxjava2.Joins.Plan p5, global::HU.Galnobex.Rxjava2.Joins.Plan p6, global::HU.Galnobex.Rxjava2.Joins.Plan p7, global::HU.Galnobex.Rxjava2.Joins.Plan p8, global::HU.Galnobex.Rxjava2.Joins.Plan p9)
		{
			try {
				// Nine slots; p9 lands in index 8.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [1] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [2] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [3] = new JniArgumentValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				__args [4] = new JniArgumentValue (p5 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
				__args [5] = new JniArgumentValue (p6 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p6).Handle);
				__args [6] = new JniArgumentValue (p7 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p7).Handle);
				__args [7] = new JniArgumentValue (p8 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p8).Handle);
				__args [8] = new JniArgumentValue (p9 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p9).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("when.(Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;Lhu/galnobex/rxjava2/joins/Plan;)Lhu/galnobex/rxjava2/joins/JoinObservable;", __args);
				// The result is wrapped the same way as in every other overload.
				return global::Java.Lang.Object.GetObject<global::HU.Galnobex.Rxjava2.Joins.JoinObservable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// All nine arguments stay reachable until the invoke has finished.
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
				global::System.GC.KeepAlive (p4);
				global::System.GC.KeepAlive (p5);
				global::System.GC.KeepAlive (p6);
				global::System.GC.KeepAlive (p7);
				global::System.GC.KeepAlive (p8);
				global::System.GC.KeepAlive (p9);
			}
		}

		// Takes any Java Iterable of Plans, so a collection can be passed without first building
		// an array.
		[global::Android.Runtime.RegisterAttribute ("when", "(Ljava/lang/Iterable;)Lhu/galnobex/rxjava2/joins/JoinObservable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string[] {
			"R",
		})]
		public unsafe static global::HU.Galnobex.Rxjava2.Joins.JoinObservable When (global::Java.Lang.IIterable plans)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The explicit cast requires plans to derive from Java.Lang.Object. An IIterable
				// implemented by a plain managed class makes the cast throw InvalidCastException
				// before Java is called. Only the iterable's handle is passed; unlike the array
				// version, no elements are copied in or back.
				__args [0] = new JniArgumentValue (plans == null ? IntPtr.Zero : ((global::Java.Lang.Object) plans).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("when.(Ljava/lang/Iterable;)Lhu/galnobex/rxjava2/joins/JoinObservable;", __args);
				// Same ownership transfer of the returned local reference as in the Plan
				// overloads.
				return global::Java.Lang.Object.GetObject<global::HU.Galnobex.Rxjava2.Joins.JoinObservable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the iterable reachable while Java iterates it during the call.
				global::System.GC.KeepAlive (plans);
			}
		}

	}

	/// <summary>
	/// Binds a Java class that is generic in T1. Only the peer members are bound here, enough to
	/// hold a reference to it and identify it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("hu/galnobex/rxjava2/joins/Pattern1", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[] {
		"T1",
	})]
	public sealed class Pattern1 : global::Java.Lang.Object {
		// JNI class handle for hu/galnobex/rxjava2/joins/Pattern1, read from _members.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Internal wrap-existing-reference constructor; it is the only way an instance comes to
		// exist.
		internal Pattern1 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Must name the same Java class as the Register attribute above.
		static readonly JniPeerMembers _members = new XAPeerMembers ("hu/galnobex/rxjava2/joins/Pattern1", typeof (Pattern1));
	}
}

namespace HU.Galnobex.Rxjava2.Joins {
	/// <summary>
	/// Binds a Java class generic in T1 and T2. The managed side erases both, as it does for
	/// Pattern1.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("hu/galnobex/rxjava2/joins/Pattern2", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[] {
		"T1",
		"T2",
	})]
	public sealed class Pattern2 : global::Java.Lang.Object {
		// JNI class handle for Pattern2.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Takes over an existing Java reference, with transfer setting who owns the handle.
		internal Pattern2 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Pattern2's peer table, keyed by its JNI class name.
		static readonly JniPeerMembers _members = new XAPeerMembers ("hu/galnobex/rxjava2/joins/Pattern2", typeof (Pattern2));
	}

	/// <summary>
	/// Binds a Java class generic in T1, T2 and T3, with the same plumbing as the other pattern
	/// wrappers.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("hu/galnobex/rxjava2/joins/Pattern3", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[] {
		"T1",
		"T2",
		"T3",
	})]
	public sealed class Pattern3 : global::Java.Lang.Object {
		// JNI class handle for Pattern3.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Internal constructor, so Pattern3 instances only come from wrapping references that
		// already exist.
		internal Pattern3 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// The JNI name here and in the Register attribute must stay identical.
		static readonly JniPeerMembers _members = new XAPeerMembers ("hu/galnobex/rxjava2/joins/Pattern3", typeof (Pattern3));
	}
}
