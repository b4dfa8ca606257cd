/*
 * Tests whether a value equals its type's default, such as 0, null or false.
 */
using System.Collections.Generic;

namespace ALVITIA.Inf.Native.Extensions
{
    public static class TypeExtensions
    {
        public static bool IsDefault<T>(this T value) => EqualityComparer<T>.Default.Equals(value, default);
    }
}
