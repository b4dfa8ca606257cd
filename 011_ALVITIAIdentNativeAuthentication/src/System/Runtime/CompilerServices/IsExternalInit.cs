/*
 * Lets init-only setters compile on frameworks that lack this type; the attribute hides it from
 * editor completion.
 */
using System.ComponentModel;

namespace System.Runtime.CompilerServices
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    class IsExternalInit { }
}
