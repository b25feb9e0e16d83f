/*
 * Exposes a Java interface to C# as a binding, so managed code can call the Java emitter's
 * accessors and methods through the JNI. Each member carries a Register attribute that pairs the
 * Java method name with its JNI signature and a connector that names a handler on the invoker
 * type. That handler is how a call on this interface reaches the Java object. The Java type
 * parameters T, I, A and R are kept only as metadata, and the C# members use Java.Lang.Object and
 * primitive types instead, so callers convert values themselves.
 */
using System;
using Android.Runtime;

namespace HU.Galnobex.Rxjava2.Operators;

/// <summary>
/// The empty second Register argument leaves the JNI signature blank for the type itself, and the
/// third argument names the invoker type the runtime uses for Java instances of this interface.
/// JavaTypeParameters records the four Java generic names because no C# member here is generic.
/// </summary>
[global::Android.Runtime.Register ("hu/galnobex/rxjava2/operators/PartialCollectEmitter", "", "HU.Galnobex.Rxjava2.Operators.IPartialCollectEmitterInvoker")]
[global::Java.Interop.JavaTypeParameters (new string [] {"T", "I", "A", "R"})]
public interface IPartialCollectEmitter : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
{

	/* Metadata.xml XPath interface reference: path="/api/package[@name='hu.galnobex.rxjava2.operators']/interface[@name='PartialCollectEmitter']/method[@name='getAccumulator' and count(parameter)=0]" */
	global::Java.Lang.Object Accumulator {
		// The signature ()Ljava/lang/Object; means no arguments and a java.lang.Object result, so
		// the accumulator comes back as an untyped peer that the caller must cast.
		[global::Android.Runtime.Register ("getAccumulator", "()Ljava/lang/Object;", "GetGetAccumulatorHandler:HU.Galnobex.Rxjava2.Operators.IPartialCollectEmitterInvoker, RxJava2.Extensions.Bindings.Android")] get;
		// The signature (Ljava/lang/Object;)V takes one java.lang.Object and returns void. The
		// getter and setter are registered separately, so each half binds to its own Java method,
		// getAccumulator or setAccumulator.
		[global::Android.Runtime.Register ("setAccumulator", "(Ljava/lang/Object;)V", "GetSetAccumulator_Ljava_lang_Object_Handler:HU.Galnobex.Rxjava2.Operators.IPartialCollectEmitterInvoker, RxJava2.Extensions.Bindings.Android")] set;
	}

	/* Metadata.xml XPath interface reference: path="/api/package[@name='hu.galnobex.rxjava2.operators']/interface[@name='PartialCollectEmitter']/method[@name='getIndex' and count(parameter)=0]" */
	global::Java.Lang.Object Index {
		// As with Accumulator, the index is returned as java.lang.Object rather than a typed
		// value, because the binding does not carry the Java type parameters into C#.
		[global::Android.Runtime.Register ("getIndex", "()Ljava/lang/Object;", "GetGetIndexHandler:HU.Galnobex.Rxjava2.Operators.IPartialCollectEmitterInvoker, RxJava2.Extensions.Bindings.Android")] get;
		// Assigning Index calls the Java setIndex, with the new value passed as a single
		// java.lang.Object argument.
		[global::Android.Runtime.Register ("setIndex", "(Ljava/lang/Object;)V", "GetSetIndex_Ljava_lang_Object_Handler:HU.Galnobex.Rxjava2.Operators.IPartialCollectEmitterInvoker, RxJava2.Extensions.Bindings.Android")] set;
	}

	/* Metadata.xml XPath interface reference: path="/api/package[@name='hu.galnobex.rxjava2.operators']/interface[@name='PartialCollectEmitter']/method[@name='isCancelled' and count(parameter)=0]" */
	bool IsCancelled {
		// The signature ()Z is a no-argument Java boolean that is marshalled to a C# bool. There
		// is no setter, so this interface can only read the cancelled state.
		[global::Android.Runtime.Register ("isCancelled", "()Z", "GetIsCancelledHandler:HU.Galnobex.Rxjava2.Operators.IPartialCollectEmitterInvoker, RxJava2.Extensions.Bindings.Android")] get;
	}

	/* Metadata.xml XPath interface reference: path="/api/package[@name='hu.galnobex.rxjava2.operators']/interface[@name='PartialCollectEmitter']/method[@name='isComplete' and count(parameter)=0]" */
	bool IsComplete {
		[global::Android.Runtime.Register ("isComplete", "()Z", "GetIsCompleteHandler:HU.Galnobex.Rxjava2.Operators.IPartialCollectEmitterInvoker, RxJava2.Extensions.Bindings.Android")] get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='hu.galnobex.rxjava2.operators']/interface[@name='PartialCollectEmitter']/method[@name='cleanupItem' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
	[global::Android.Runtime.Register ("cleanupItem", "(Ljava/lang/Object;)V", "GetCleanupItem_Ljava_lang_Object_Handler:HU.Galnobex.Rxjava2.Operators.IPartialCollectEmitterInvoker, RxJava2.Extensions.Bindings.Android")]
	void CleanupItem (global::Java.Lang.Object? p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='hu.galnobex.rxjava2.operators']/interface[@name='PartialCollectEmitter']/method[@name='complete' and count(parameter)=0]"
	[global::Android.Runtime.Register ("complete", "()V", "GetCompleteHandler:HU.Galnobex.Rxjava2.Operators.IPartialCollectEmitterInvoker, RxJava2.Extensions.Bindings.Android")]
	void Complete ();

	// Metadata.xml XPath method reference: path="/api/package[@name='hu.galnobex.rxjava2.operators']/interface[@name='PartialCollectEmitter']/method[@name='demand' and count(parameter)=0]"
	[global::Android.Runtime.Register ("demand", "()J", "GetDemandHandler:HU.Galnobex.Rxjava2.Operators.IPartialCollectEmitterInvoker, RxJava2.Extensions.Bindings.Android")]
	long Demand ();

	// Metadata.xml XPath method reference: path="/api/package[@name='hu.galnobex.rxjava2.operators']/interface[@name='PartialCollectEmitter']/method[@name='dropItems' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("dropItems", "(I)V", "GetDropItems_IHandler:HU.Galnobex.Rxjava2.Operators.IPartialCollectEmitterInvoker, RxJava2.Extensions.Bindings.Android")]
	void DropItems (int p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='hu.galnobex.rxjava2.operators']/interface[@name='PartialCollectEmitter']/method[@name='getItem' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("getItem", "(I)Ljava/lang/Object;", "GetGetItem_IHandler:HU.Galnobex.Rxjava2.Operators.IPartialCollectEmitterInvoker, RxJava2.Extensions.Bindings.Android")]
	global::Java.Lang.Object? GetItem (int p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='hu.galnobex.rxjava2.operators']/interface[@name='PartialCollectEmitter']/method[@name='next' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
	[global::Android.Runtime.Register ("next", "(Ljava/lang/Object;)V", "GetNext_Ljava_lang_Object_Handler:HU.Galnobex.Rxjava2.Operators.IPartialCollectEmitterInvoker, RxJava2.Extensions.Bindings.Android")]
	void Next (global::Java.Lang.Object? p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='hu.galnobex.rxjava2.operators']/interface[@name='PartialCollectEmitter']/method[@name='size' and count(parameter)=0]"
	[global::Android.Runtime.Register ("size", "()I", "GetSizeHandler:HU.Galnobex.Rxjava2.Operators.IPartialCollectEmitterInvoker, RxJava2.Extensions.Bindings.Android")]
	int Size ();

}
