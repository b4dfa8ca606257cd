using System;

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(
        AttributeTargets.Class |
        AttributeTargets.Event |
        AttributeTargets.Field |
        AttributeTargets.GenericParameter |
        AttributeTargets.Parameter |
        AttributeTargets.Property |
        AttributeTargets.ReturnValue,
        AllowMultiple = false,
        Inherited = false)]
    internal sealed partial class NullableAttribute : Attribute
    {
        /// <summary>Initializes the attribute with a single byte.</summary>
        public NullableAttribute(byte b)
        {
            // Wraps the single byte in an array, so that NullableFlags is an array with either
            // constructor.
            NullableFlags = new byte[] { b };
        }

        /// <summary>Initializes the attribute with an array of the specified values.</summary>
        public NullableAttribute(byte[] b)
        {
            // Each byte describes one type position, in order. The array is kept as passed,
            // without copying.
            NullableFlags = b;
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Method | AttributeTargets.Interface | AttributeTargets.Delegate, AllowMultiple = false, Inherited = false)]
    internal sealed partial class NullableContextAttribute : Attribute
    {
        /// <summary>Initializes the attribute with the specified value.</summary>
        public NullableContextAttribute(byte b)
        {
            // This sets the default nullability for members inside the annotated scope. The type
            // is internal so that it doesn't clash with copies of this attribute defined in other
            // assemblies.
            Flag = b;
        }
    }
}
