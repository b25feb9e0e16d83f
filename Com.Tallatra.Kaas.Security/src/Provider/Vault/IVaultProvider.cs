using Android.Runtime;
using Java.Interop;

namespace Com.Tallatra.Kaas.Security.Provider.Vault {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tallatra.kaas.security.provider.vault']/interface[@name='Vault']"
	[Register ("com/tallatra/kaas/security/provider/vault/Vault", "", "Com.Tallatra.Kaas.Security.Provider.Vault.IVaultInvoker")]
	public interface IVault : IJavaObject, System.IDisposable, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.provider.vault']/interface[@name='Vault']/method[@name='checkVaultState' and count(parameter)=0]"
[Register ("checkVaultState", "()Lcom/tallatra/kaas/security/provider/vault/Vault$VaultState;", "GetCheckVaultStateHandler:Com.Tallatra.Kaas.Security.Provider.Vault.IVaultInvoker, Tallatra.Kaas.Security.Bindings.Android")]
		VaultVaultState CheckVaultState ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.provider.vault']/interface[@name='Vault']/method[@name='initializeVault' and count(parameter)=1 and parameter[1][@type='boolean']]"
[Register ("initializeVault", "(Z)V", "GetInitializeVault_ZHandler:Com.Tallatra.Kaas.Security.Provider.Vault.IVaultInvoker, Tallatra.Kaas.Security.Bindings.Android")]
		void InitializeVault (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.provider.vault']/interface[@name='Vault']/method[@name='reset' and count(parameter)=0]"
[Register ("reset", "()V", "GetResetHandler:Com.Tallatra.Kaas.Security.Provider.Vault.IVaultInvoker, Tallatra.Kaas.Security.Bindings.Android")]
		void Reset ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.provider.vault']/interface[@name='Vault']/method[@name='unwrap' and count(parameter)=2 and parameter[1][@type='com.tallatra.kaas.security.provider.vault.LocalKey'] and parameter[2][@type='boolean']]"
[Register ("unwrap", "(Lcom/tallatra/kaas/security/provider/vault/LocalKey;Z)Lcom/tallatra/kaas/security/provider/vault/LocalKey;", "GetUnwrap_Lcom_tallatra_kaas_security_provider_vault_LocalKey_ZHandler:Com.Tallatra.Kaas.Security.Provider.Vault.IVaultInvoker, Tallatra.Kaas.Security.Bindings.Android")]
		LocalKey? Unwrap (LocalKey? p0, bool p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tallatra.kaas.security.provider.vault']/interface[@name='Vault']/method[@name='wrap' and count(parameter)=2 and parameter[1][@type='com.tallatra.kaas.security.provider.vault.LocalKey'] and parameter[2][@type='boolean']]"
[Register ("wrap", "(Lcom/tallatra/kaas/security/provider/vault/LocalKey;Z)Lcom/tallatra/kaas/security/provider/vault/LocalKey;", "GetWrap_Lcom_tallatra_kaas_security_provider_vault_LocalKey_ZHandler:Com.Tallatra.Kaas.Security.Provider.Vault.IVaultInvoker, Tallatra.Kaas.Security.Bindings.Android")]
		LocalKey? Wrap (LocalKey? p0, bool p1);
	}
}
