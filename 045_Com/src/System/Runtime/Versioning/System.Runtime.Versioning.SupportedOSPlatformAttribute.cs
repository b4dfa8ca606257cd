/*
 * Internal attribute that marks code as supported on a named OS platform, allowed many times per
 * target and not inherited. Because of Conditional("NEVER"), uses are dropped unless NEVER is
 * defined, and the constructor ignores platformName.
 */
namespace System.Runtime.Versioning;[global::System.AttributeUsageAttribute(global::System.AttributeTargets.Assembly | global::System.AttributeTargets.Module | global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Constructor | global::System.AttributeTargets.Method | global::System.AttributeTargets.Property | global::System.AttributeTargets.Field | global::System.AttributeTargets.Event | global::System.AttributeTargets.Interface, Inherited = false, AllowMultiple = true)][global::System.Diagnostics.ConditionalAttribute("NEVER")]internal sealed class SupportedOSPlatformAttribute : global::System.Attribute
{
	public SupportedOSPlatformAttribute (string platformName)
	{
	}
}
