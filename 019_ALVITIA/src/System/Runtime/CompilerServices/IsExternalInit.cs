using System.ComponentModel;

namespace System.Runtime.CompilerServices
{
    // This type is used by the language to support init-only properties in .NET Standard environments
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class IsExternalInit
    {
    }
}
