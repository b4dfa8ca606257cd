/*
 * Lets C# init-only property setters build on target frameworks that lack this type; it is hidden
 * from editor completion.
 */
using System.ComponentModel;

namespace System.Runtime.CompilerServices
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class IsExternalInit
    {
    }
}
