/*
 * Declaring this type lets init accessors compile on target frameworks whose libraries lack it.
 */
namespace System.Runtime.CompilerServices
{
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal class IsExternalInit { }
}
