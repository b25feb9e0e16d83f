/*
 * Declares SupportedOSPlatformAttribute locally for eleven target kinds. Conditional("NEVER")
 * keeps usages out of the built assembly unless NEVER is defined, and the constructor ignores
 * platformName.
 */
using System;

namespace System.Runtime.Versioning {
	[global::System.Diagnostics.Conditional ("NEVER")]
	[global::System.AttributeUsage ((global::System.AttributeTargets) (0x1 | 0x2 | 0x4 | 0x8 | 0x10 | 0x20 | 0x40 | 0x80 | 0x100 | 0x200 | 0x400), AllowMultiple=true, Inherited=false)]
	sealed class SupportedOSPlatformAttribute : global::System.Attribute {
		
		public SupportedOSPlatformAttribute (string platformName)
		: base ()
		{
		}
	}
}
