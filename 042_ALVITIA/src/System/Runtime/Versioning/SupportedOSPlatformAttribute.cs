/*
 * Declares an internal platform-support attribute; because it is Conditional on NEVER, uses of it
 * are dropped unless that symbol is defined.
 */
using System;
using System.Diagnostics;

namespace System.Runtime.Versioning {

	[Conditional ("NEVER")]
	[AttributeUsage (AttributeTargets.Assembly | AttributeTargets.Module | AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Event, AllowMultiple = true, Inherited = false)]
	internal sealed class SupportedOSPlatformAttribute : Attribute {

		public SupportedOSPlatformAttribute (string platformName)
		{
		}
	}
}
