/*
 * An internal attribute that takes a platform name; Conditional("NEVER") makes the compiler drop
 * every use unless NEVER is defined.
 */
namespace System.Runtime.Versioning {
	[System.Diagnostics.Conditional ("NEVER")]
	[System.AttributeUsage (System.AttributeTargets.All,
	                         AllowMultiple=true,
	                         Inherited=false)]
	internal sealed class SupportedOSPlatformAttribute : global::System.Attribute {
		public SupportedOSPlatformAttribute (string platformName) {}
	}
}
