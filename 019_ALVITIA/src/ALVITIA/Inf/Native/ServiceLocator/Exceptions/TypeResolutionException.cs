/*
 * Thrown by DependencyLocator.Get when the container cannot produce the requested type; the
 * two-argument constructor keeps the container's error.
 */
using System;

namespace ALVITIA.Inf.Native.ServiceLocator.Exceptions
{
    public class TypeResolutionException : Exception
    {
        public TypeResolutionException(Type type)
            : base($"Unable to resolve type '{type.ToString()}.")
        {
        }

        public TypeResolutionException(Type type, Exception innerException)
            : base($"Unable to resolve type '{type.ToString()}.", innerException)
        {
        }
    }
}
