/*
 * Binds Java's generic retrofit2.Call interface. The type parameter T is kept only as metadata, so
 * the C# members use the non-generic ICall and Response. Each member is dispatched through the
 * ICallInvoker handler named in its Register attribute.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Retrofit2
{
    [Register("retrofit2/Call", "", "Retrofit2.ICallInvoker")]
    [JavaTypeParameters(new string[] { "T" })]
    public interface ICall : global::Java.Lang.ICloneable
	{

		// IsCanceled and IsExecuted map the Java boolean methods isCanceled and isExecuted to
		// read-only properties, with Register placed on each getter.
		bool IsCanceled {
			[Register("isCanceled", "()Z", "GetIsCanceledHandler:Retrofit2.ICallInvoker, Retrofit2.Bindings.Android")]
			get;
		}

		bool IsExecuted {
			[Register("isExecuted", "()Z", "GetIsExecutedHandler:Retrofit2.ICallInvoker, Retrofit2.Bindings.Android")]
			get;
		}

		[Register("cancel", "()V", "GetCancelHandler:Retrofit2.ICallInvoker, Retrofit2.Bindings.Android")]
		void Cancel();

		// The Java signature ()Lretrofit2/Call; makes the copy come back as ICall.
		[Register("clone", "()Lretrofit2/Call;", "GetCloneHandler:Retrofit2.ICallInvoker, Retrofit2.Bindings.Android")]
        ICall Clone();

        // Enqueue hands the outcome to the given ICallback, while Execute returns the Response
        // directly to its caller.
        [Register("enqueue", "(Lretrofit2/Callback;)V", "GetEnqueue_Lretrofit2_Callback_Handler:Retrofit2.ICallInvoker, Retrofit2.Bindings.Android")]
		void Enqueue(global::Retrofit2.ICallback p0);

        [Register("execute", "()Lretrofit2/Response;", "GetExecuteHandler:Retrofit2.ICallInvoker, Retrofit2.Bindings.Android")]
		global::Retrofit2.Response Execute();

	}
}
