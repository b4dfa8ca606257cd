/*
 * Thrown by DependencyLocator when the container rejects a registration. The message names the
 * type, and the second constructor also keeps the container's original error.
 */
using System;

namespace ALVITIA.Inf.Native.ServiceLocator.Exceptions
{
    public class MultipleTypeRegistrationException : Exception
    {
        public MultipleTypeRegistrationException(Type type)
            : base($"Multiple registrations for type '{ type.ToString()}.")
        {
        }

        public MultipleTypeRegistrationException(Type type, Exception innerException)
            : base($"Multiple registrations for type '{type.ToString()}.", innerException)
        {
        }
    }
}
