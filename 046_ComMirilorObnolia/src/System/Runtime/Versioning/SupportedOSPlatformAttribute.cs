/*
 * Declares an internal attribute for marking code with a supported OS platform name.
 */
namespace System.Runtime.Versioning {
	/// <summary>
	/// Conditional on the symbol NEVER, so uses of this attribute are dropped from compiled
	/// metadata unless that symbol is defined. The constructor ignores its argument.
	/// </summary>
	[System.Diagnostics.Conditional ("NEVER")]
	[System.AttributeUsage (System.AttributeTargets.Assembly | System.AttributeTargets.Module | System.AttributeTargets.Class | System.AttributeTargets.Struct | System.AttributeTargets.Enum | System.AttributeTargets.Constructor | System.AttributeTargets.Method | System.AttributeTargets.Property | System.AttributeTargets.Field | System.AttributeTargets.Event | System.AttributeTargets.Interface, AllowMultiple = true, Inherited = false)]
	internal sealed class SupportedOSPlatformAttribute : System.Attribute {
		public SupportedOSPlatformAttribute (string platformName)
		{
		}
	}
}
