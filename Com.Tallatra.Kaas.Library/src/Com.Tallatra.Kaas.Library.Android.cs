/*
 * Declares managed views of two generic Java interfaces from the library. ICallable has Sync, Rx
 * and the obsolete Reactivex, which each return a Java object, Async, which takes an ICallback,
 * Cancel, and a read-only State. ICallback takes either OnSuccess with a Java object or OnFailure
 * with a Throwable. JavaTypeParameters records the Java type parameters T and F, which the managed
 * signatures do not carry, so results are typed as Java.Lang.Object and callers must cast them.
 * Each Register attribute ties a member to its Java name and JNI signature and names a handler on
 * an invoker type in the bindings assembly. Warning 1591, missing XML documentation, is turned off
 * for the file.
 */
#pragma warning disable 1591
using System;
using Android.Runtime;

namespace Com.Tallatra.Kaas.Library {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tallatra.kaas.library']/interface[@name='Callable']"
	[Register ("com/tallatra/kaas/library/Callable", "", "Com.Tallatra.Kaas.Library.ICallableInvoker")]
	[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T", "F"})]
	public interface ICallable : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library']/interface[@name='Callable']/method[@name='async' and count(parameter)=1 and parameter[1][@type='com.tallatra.kaas.library.Callback']]"
		[Register ("async", "(Lcom/tallatra/kaas/library/Callback;)V", "GetAsync_Lcom_tallatra_kaas_library_Callback_Handler:Com.Tallatra.Kaas.Library.ICallableInvoker, Tallatra.Kaas.Extension.Bindings.Android")]
		void Async (global::Com.Tallatra.Kaas.Library.ICallback? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library']/interface[@name='Callable']/method[@name='cancel' and count(parameter)=0]"
		[Register ("cancel", "()V", "GetCancelHandler:Com.Tallatra.Kaas.Library.ICallableInvoker, Tallatra.Kaas.Extension.Bindings.Android")]
		void Cancel ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library']/interface[@name='Callable']/method[@name='getState' and count(parameter)=0]"
		global::Com.Tallatra.Kaas.Library.CallableState State {
			// Java getState returns the nested type Callable$State, where $ marks a nested class
			// in JNI names, and it surfaces here as CallableState; only a getter is mapped, so the
			// property cannot be set from managed code.
			[Register ("getState", "()Lcom/tallatra/kaas/library/Callable$State;", "GetGetStateHandler:Com.Tallatra.Kaas.Library.ICallableInvoker, Tallatra.Kaas.Extension.Bindings.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library']/interface[@name='Callable']/method[@name='reactivex' and count(parameter)=0]"
		[Obsolete ("deprecated")]
		[Register ("reactivex", "()Ljava/lang/Object;", "GetReactivexHandler:Com.Tallatra.Kaas.Library.ICallableInvoker, Tallatra.Kaas.Extension.Bindings.Android")]
		global::Java.Lang.Object? Reactivex ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library']/interface[@name='Callable']/method[@name='rx' and count(parameter)=0]"
		[Register ("rx", "()Ljava/lang/Object;", "GetRxHandler:Com.Tallatra.Kaas.Library.ICallableInvoker, Tallatra.Kaas.Extension.Bindings.Android")]
		global::Java.Lang.Object? Rx ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library']/interface[@name='Callable']/method[@name='sync' and count(parameter)=0]"
		[Register ("sync", "()Ljava/lang/Object;", "GetSyncHandler:Com.Tallatra.Kaas.Library.ICallableInvoker, Tallatra.Kaas.Extension.Bindings.Android")]
		global::Java.Lang.Object? Sync ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tallatra.kaas.library']/interface[@name='Callback']"
	[Register ("com/tallatra/kaas/library/Callback", "", "Com.Tallatra.Kaas.Library.ICallbackInvoker")]
	[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T"})]
	public interface ICallback : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library']/interface[@name='Callback']/method[@name='onFailure' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[Register ("onFailure", "(Ljava/lang/Throwable;)V", "GetOnFailure_Ljava_lang_Throwable_Handler:Com.Tallatra.Kaas.Library.ICallbackInvoker, Tallatra.Kaas.Extension.Bindings.Android")]
		void OnFailure (global::Java.Lang.Throwable? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library']/interface[@name='Callback']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("onSuccess", "(Ljava/lang/Object;)V", "GetOnSuccess_Ljava_lang_Object_Handler:Com.Tallatra.Kaas.Library.ICallbackInvoker, Tallatra.Kaas.Extension.Bindings.Android")]
		void OnSuccess (global::Java.Lang.Object? p0);

	}
}
