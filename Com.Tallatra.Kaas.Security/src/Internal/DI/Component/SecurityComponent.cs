using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Security.Internal.DI.Component {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tallatra.kaas.security.internal.di.component']/interface[@name='ComponentBuilder']"
	[Register ("com/tallatra/kaas/security/internal/di/component/ComponentBuilder", "", "Com.Tallatra.Kaas.Security.Internal.DI.Component.IComponentBuilderInvoker")]
	public interface IComponentBuilder : IJavaObject, System.IDisposable, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.internal.di.component']/interface[@name='ComponentBuilder']/method[@name='buildComponent' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
[Register ("buildComponent", "(Landroid/content/Context;I)Lcom/tallatra/kaas/security/internal/di/component/SecurityComponent;", "GetBuildComponent_Landroid_content_Context_IHandler:Com.Tallatra.Kaas.Security.Internal.DI.Component.IComponentBuilderInvoker, Tallatra.Kaas.Security.Bindings.Android")]
		Security.Internal.DI.Component.ISecurityComponent BuildComponent (Android.Content.Context? p0, int p1);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tallatra.kaas.security.internal.di.component']/interface[@name='SecurityComponent']"
	[Register ("com/tallatra/kaas/security/internal/di/component/SecurityComponent", "", "Com.Tallatra.Kaas.Security.Internal.DI.Component.ISecurityComponentInvoker")]
	public interface ISecurityComponent : IJavaObject, System.IDisposable, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.internal.di.component']/interface[@name='SecurityComponent']/method[@name='inject' and count(parameter)=1 and parameter[1][@type='com.tallatra.kaas.security.provider.KeyStoreSecurityController']]"
[Register ("inject", "(Lcom/tallatra/kaas/security/provider/KeyStoreSecurityController;)V", "GetInject_Lcom_tallatra_kaas_security_provider_KeyStoreSecurityController_Handler:Com.Tallatra.Kaas.Security.Internal.DI.Component.ISecurityComponentInvoker, Tallatra.Kaas.Security.Bindings.Android")]
		void Inject (Security.Provider.KeyStoreSecurityController p0);
	}
}
