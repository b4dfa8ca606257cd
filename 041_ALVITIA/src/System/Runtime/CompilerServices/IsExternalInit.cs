/*
 * Defines the marker type the C# compiler requires for init accessors, hidden from editor
 * completion.
 */
using System.ComponentModel;

namespace System.Runtime.CompilerServices
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class IsExternalInit
    {
    }
}
