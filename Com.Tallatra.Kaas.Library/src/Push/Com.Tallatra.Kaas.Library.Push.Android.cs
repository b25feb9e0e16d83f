/*
 * Declares IPushController, a managed view of the Java PushController interface with two read-only
 * properties, IsEnabled and PushToken, each mapped to its Java getter; warning 1591 for missing
 * XML documentation is disabled.
 */
#pragma warning disable 1591
using System;
using Android.Runtime;

namespace Com.Tallatra.Kaas.Library.Push {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tallatra.kaas.library.push']/interface[@name='PushController']"
	[Register ("com/tallatra/kaas/library/push/PushController", "", "Com.Tallatra.Kaas.Library.Push.IPushControllerInvoker")]
	public interface IPushController : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.push']/interface[@name='PushController']/method[@name='isEnabled' and count(parameter)=0]"
		bool IsEnabled {
			// Java isEnabled with signature ()Z, which takes no arguments and returns a boolean,
			// becomes the IsEnabled getter.
			[Register ("isEnabled", "()Z", "GetIsEnabledHandler:Com.Tallatra.Kaas.Library.Push.IPushControllerInvoker, Tallatra.Kaas.Extension.Bindings.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.library.push']/interface[@name='PushController']/method[@name='getPushToken' and count(parameter)=0]"
		global::ReactiveX.Single PushToken {
			// Java getPushToken returns an io.reactivex.Single, so reading PushToken yields that
			// Single object; any value comes from subscribing to it rather than from the getter
			// itself.
			[Register ("getPushToken", "()Lio/reactivex/Single;", "GetGetPushTokenHandler:Com.Tallatra.Kaas.Library.Push.IPushControllerInvoker, Tallatra.Kaas.Extension.Bindings.Android")]
			get;
		}

	}
}
