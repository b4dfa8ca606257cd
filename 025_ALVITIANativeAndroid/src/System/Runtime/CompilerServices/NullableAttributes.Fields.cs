namespace System.Runtime.CompilerServices
{
    internal sealed partial class NullableAttribute
    {
        /// <summary>The nullability of each type position, as set by the constructors.</summary>
        public readonly byte[] NullableFlags;
    }

    internal sealed partial class NullableContextAttribute
    {
        /// <summary>The default nullability inside the annotated scope.</summary>
        public readonly byte Flag;
    }
}
