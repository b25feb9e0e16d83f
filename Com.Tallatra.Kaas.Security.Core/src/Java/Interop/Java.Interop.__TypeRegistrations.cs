/*
 * Registers one Java package with the binding type manager, so class names under it can be mapped
 * to managed types when needed. RegisterPackages passes the package prefix and a lookup delegate.
 * The delegate builds its name table on first use, and Lookup turns a matching entry into a Type.
 */
using System;

namespace Java.Interop {
	partial class __TypeRegistrations {
		static string[]? package_com_tallatra_kaas_security_core_mappings;

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[] {
						"com/tallatra/kaas/security/core",
					},
					new Converter<string, Type?>[] {
						lookup_com_tallatra_kaas_security_core_package,
					});
		}

		static Type? Lookup (string[] mappings, string javaType)
		{
			var typeName = TypeManager.LookupTypeMapping (mappings, javaType);
			if (typeName == null)
				return null;
			return Type.GetType (typeName);
		}

		static Type? lookup_com_tallatra_kaas_security_core_package (string klass)
		{
			// The mapping table is built on first use and then reused; each entry pairs a Java
			// name with a managed type name.
			if (package_com_tallatra_kaas_security_core_mappings == null) {
				package_com_tallatra_kaas_security_core_mappings = new string[] {
					"com/tallatra/kaas/security/core/If:Com.Tallatra.Kaas.Security.Core.If",
				};
			}

			return Lookup (package_com_tallatra_kaas_security_core_mappings, klass);
		}
	}
}
