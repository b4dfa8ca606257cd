/*
 * Reports that DependencyLocator.Validate found the dependency graph invalid, keeping the
 * container's error as the inner exception.
 */
using System;

namespace ALVITIA.Inf.Native.ServiceLocator.Exceptions
{
    public class DependencyConfigurationException : Exception
    {
        public DependencyConfigurationException(Exception innerException)
            : base("Invalid dependency graph.", innerException)
        {
        }
    }
}
