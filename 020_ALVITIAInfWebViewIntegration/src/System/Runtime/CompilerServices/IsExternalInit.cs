/*
 * Marker type that records such as InjectableScript need on older frameworks.
 */
namespace System.Runtime.CompilerServices
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal class IsExternalInit
    {
    }
}
