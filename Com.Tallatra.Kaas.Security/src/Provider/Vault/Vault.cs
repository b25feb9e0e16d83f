/*
 * Keeps VaultConsts as an obsolete alias of Vault bound to the same Java class. Obsolete with
 * error set makes any use fail to compile, and the private constructor blocks instances.
 */
using System;

namespace Com.Tallatra.Kaas.Security.Provider.Vault {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tallatra.kaas.security.provider.vault']/interface[@name='Vault']"
	[global::Android.Runtime.Register ("com/tallatra/kaas/security/provider/vault/Vault", DoNotGenerateAcw=true)]
	[global::System.Obsolete (@"Use the 'Vault' type. This type will be removed in a future release.", true)]
	public abstract class VaultConsts : Com.Tallatra.Kaas.Security.Provider.Vault.Vault {

		private VaultConsts ()
		{
		}


	}

}
