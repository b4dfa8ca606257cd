/*
 * Declares SupportedOSPlatformAttribute so the "android21.0" annotations on the bindings compile.
 * Conditional("NEVER") keeps each use out of the built assembly's metadata unless NEVER is
 * defined. platformName is ignored.
 */
using System;
using System.Diagnostics;

namespace System.Runtime.Versioning
{
	[Conditional ("NEVER")]
	[AttributeUsage (AttributeTargets.Assembly | AttributeTargets.Module | AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event | AttributeTargets.Interface, AllowMultiple = true, Inherited = false)]
	internal sealed class SupportedOSPlatformAttribute : Attribute {
		public SupportedOSPlatformAttribute (string platformName)
		{
		}
	}
}
