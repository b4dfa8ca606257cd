#if !NETCOREAPP3_0_OR_GREATER
using System.Diagnostics;

namespace System.Runtime.Versioning
{
    [AttributeUsageAttribute (AttributeTargets.Assembly | AttributeTargets.Module | AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Event, AllowMultiple = true, Inherited = false)]
    [Conditional ("NEVER")]
    internal sealed class SupportedOSPlatformAttribute : Attribute {

        /// <summary>
        /// Initializes an instance of this attribute with the platform name
        /// </summary>
        public SupportedOSPlatformAttribute (string platformName) {}
    }
}
#endif
