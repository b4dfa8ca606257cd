using System.ComponentModel;

namespace System.Runtime.CompilerServices
{
    // This class is used by the compiler to support init-only properties. However, it's not available in .NET Standard 2.0
    [EditorBrowsable(EditorBrowsableState.Never)]
    class IsExternalInit
    {
        
    }
}
