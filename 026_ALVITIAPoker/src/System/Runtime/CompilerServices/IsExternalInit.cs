/*
 * Declaring this type lets the project use init-only setters on targets that lack it.
 */
using System.ComponentModel;

namespace System.Runtime.CompilerServices
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class IsExternalInit
    {

    }
}
