/*
 * Declares the empty marker type that C# needs for init-only setters when the target framework
 * lacks it.
 */
using System.ComponentModel;

namespace System.Runtime.CompilerServices
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class IsExternalInit
    {
    }
}
