/*
 * Declares a SupportedOSPlatform attribute that exists only at compile time, a type-registration
 * helper that registers empty mappings, and the delegate type used to marshal the ensureLoaded
 * callback.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;

namespace System.Runtime.Versioning {
    /// <summary>
    /// Conditional ("NEVER") drops each use of this attribute from the output unless a symbol named
    /// NEVER is defined.
    /// </summary>
    [AttributeUsage (AttributeTargets.Assembly | AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Enum | AttributeTargets.Event | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Module | AttributeTargets.Property | AttributeTargets.Struct, AllowMultiple=true, Inherited=false)]
    [Conditional ("NEVER")]
    sealed class SupportedOSPlatformAttribute : Attribute
    {
        public SupportedOSPlatformAttribute (string platformName)
        {
        }
    }
}

namespace Java.Interop {
	class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			// Both arrays are empty, so this registers no packages and no converters.
			TypeManager.RegisterPackages (
					new string [] {
					},
					new global::System.Converter<string, global::System.Type>[] {
					}
			);
		}

		static Type? Lookup (string[] mappings, string javaType)
		{
			var path = TypeManager.LookupTypeMapping (mappings, javaType);
			if(path == null)
			{
				return null;
			}
			// Returns null when no mapping is found or when Type.GetType cannot resolve the path.
			return Type.GetType (path);
		}
	}
}

/// <summary>
/// Matches n_EnsureLoaded_I: JNI env, object handle and an int in, bool out.
/// </summary>
delegate bool _JniMarshal_PPI_Z (IntPtr jnienv, IntPtr klass, int p0);
