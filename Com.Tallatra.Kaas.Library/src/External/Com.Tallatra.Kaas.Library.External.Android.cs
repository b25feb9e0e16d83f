#pragma warning disable 1591
using System;
using Android.Runtime;

namespace Com.Tallatra.Kaas.Library.External {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tallatra.kaas.library.external']/interface[@name='UserAuthenticationController']"
	[Register ("com/tallatra/kaas/library/external/UserAuthenticationController", "", "Com.Tallatra.Kaas.Library.External.IUserAuthenticationControllerInvoker")]
	public interface IUserAuthenticationController : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/interface[@name='UserAuthenticationController']/method[@name='requestCancelAuthentication' and count(parameter)=0]"
		[Register ("requestCancelAuthentication", "()Lio/reactivex/Single;", "GetRequestCancelAuthenticationHandler:Com.Tallatra.Kaas.Library.External.IUserAuthenticationControllerInvoker, Tallatra.Kaas.Extension.Bindings.Android")]
		global::ReactiveX.Single RequestCancelAuthentication ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/interface[@name='UserAuthenticationController']/method[@name='requestSecureLockScreen' and count(parameter)=0]"
		[Register ("requestSecureLockScreen", "()Lio/reactivex/Flowable;", "GetRequestSecureLockScreenHandler:Com.Tallatra.Kaas.Library.External.IUserAuthenticationControllerInvoker, Tallatra.Kaas.Extension.Bindings.Android")]
		global::ReactiveX.Flowable RequestSecureLockScreen ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.external']/interface[@name='UserAuthenticationController']/method[@name='requestUserAuthentication' and count(parameter)=0]"
		[Register ("requestUserAuthentication", "()Lio/reactivex/Flowable;", "GetRequestUserAuthenticationHandler:Com.Tallatra.Kaas.Library.External.IUserAuthenticationControllerInvoker, Tallatra.Kaas.Extension.Bindings.Android")]
		global::ReactiveX.Flowable RequestUserAuthentication ();

	}
}
