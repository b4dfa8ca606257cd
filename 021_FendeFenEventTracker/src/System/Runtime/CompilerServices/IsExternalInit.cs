namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// Defining this type lets init accessors compile on .NET Standard 2.0.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    class IsExternalInit { } // required for records and c# 9 init
}
