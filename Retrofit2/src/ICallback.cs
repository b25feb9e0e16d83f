/*
 * Binds retrofit2.Callback, the receiver that ICall.Enqueue reports to, with T kept only as
 * metadata.
 */
using Android.Runtime;
using Java.Interop;

namespace Retrofit2
{
    [Register("retrofit2/Callback", "", "Retrofit2.ICallbackInvoker")]
    [JavaTypeParameters(new string[] { "T" })]
    public interface ICallback : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
	{
		// OnFailure receives the originating call and a Java Throwable, and OnResponse receives
		// the call and its Response. Both handlers get the ICall along with the result.
		[Register("onFailure", "(Lretrofit2/Call;Ljava/lang/Throwable;)V", "GetOnFailure_Lretrofit2_Call_Ljava_lang_Throwable_Handler:Retrofit2.ICallbackInvoker, Retrofit2.Bindings.Android")]
        void OnFailure(global::Retrofit2.ICall p0, global::Java.Lang.Throwable p1);

        [Register("onResponse", "(Lretrofit2/Call;Lretrofit2/Response;)V", "GetOnResponse_Lretrofit2_Call_Lretrofit2_Response_Handler:Retrofit2.ICallbackInvoker, Retrofit2.Bindings.Android")]
        void OnResponse(global::Retrofit2.ICall p0, global::Retrofit2.Response p1);
    }
}
