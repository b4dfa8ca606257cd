using System.ComponentModel;
// ReSharper disable once CheckNamespace

namespace System.Runtime.CompilerServices
{
    //This is required for build to succeed with init only setters as it's compiler magic
    //See https://github.com/dotnet/roslyn/issues/44252
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class IsExternalInit
    {
    }
}
