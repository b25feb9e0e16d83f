/*
 * Tells the type manager how to map Java class names in two packages to managed wrapper types.
 * RegisterPackages pairs each package prefix with a lookup delegate by position. Each delegate
 * builds its mapping table on first use and passes it to Lookup, which turns a matching entry into
 * a Type or returns null.
 */
using System;

namespace Java.Interop {

	internal class __TypeRegistrations {

		static string[] package_com_tallatra_kaas_ble_mappings;
		static string[] package_com_tallatra_kaas_ble_internal_authentication_mappings;

		/// <summary>
		/// The two arrays are matched by index, so each package prefix and its delegate must stay
		/// at the same position.
		/// </summary>
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[] {
						"com/tallatra/kaas/ble",
						"com/tallatra/kaas/ble/internal/authentication",
					},
					new Converter<string, Type>[] {
						lookup_com_tallatra_kaas_ble_package,
						lookup_com_tallatra_kaas_ble_internal_authentication_package,
					});
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			// Each entry has the form javaName:managedName; when no entry matches, null is passed
			// straight back.
			string managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			if (managedType == null)
				return null;
			// The name carries no assembly, so Type.GetType searches only the calling assembly and
			// the core library.
			return Type.GetType (managedType);
		}

		static Type lookup_com_tallatra_kaas_ble_package (string klass)
		{
			if (package_com_tallatra_kaas_ble_mappings == null) {
				package_com_tallatra_kaas_ble_mappings = new string[] {
					"com/tallatra/kaas/ble/ClientComponent$ClientModule:Com.Tallatra.Kaas.Ble.ClientComponentClientModule",
					"com/tallatra/kaas/ble/ClientComponent$ClientModuleBinder:Com.Tallatra.Kaas.Ble.ClientComponentClientModuleBinder",
					"com/tallatra/kaas/ble/ClientComponent$NamedExecutors:Com.Tallatra.Kaas.Ble.ClientComponentNamedExecutors",
					"com/tallatra/kaas/ble/ClientComponent$NamedSchedulers:Com.Tallatra.Kaas.Ble.ClientComponentNamedSchedulers",
					"com/tallatra/kaas/ble/KaasBleConnection$BleConnectionState:Com.Tallatra.Kaas.Ble.KaasBleConnectionBleConnectionState",
					"com/tallatra/kaas/ble/KaasDevice$Type:Com.Tallatra.Kaas.Ble.KaasDeviceType",
					"com/tallatra/kaas/ble/Utils:Com.Tallatra.Kaas.Ble.BleUtils",
				};
			}

			// For example, the Java Utils class in this package resolves to BleUtils.
			return Lookup (package_com_tallatra_kaas_ble_mappings, klass);
		}

		static Type lookup_com_tallatra_kaas_ble_internal_authentication_package (string klass)
		{
			if (package_com_tallatra_kaas_ble_internal_authentication_mappings == null) {
				package_com_tallatra_kaas_ble_internal_authentication_mappings = new string[] {
					"com/tallatra/kaas/ble/internal/authentication/AuthenticationController$AuthenticationState:Com.Tallatra.Kaas.Ble.Internal.Authentication.AuthenticationControllerAuthenticationState",
				};
			}

			return Lookup (package_com_tallatra_kaas_ble_internal_authentication_mappings, klass);
		}
	}
}
