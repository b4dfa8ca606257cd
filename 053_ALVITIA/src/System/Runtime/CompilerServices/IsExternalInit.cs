/*
 * Lets C# init-only setters and records compile on frameworks without this marker type.
 */
namespace System.Runtime.CompilerServices
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal class IsExternalInit
    {
    }
}
