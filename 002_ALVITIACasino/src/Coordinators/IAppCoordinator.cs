/*
 * Exposes an app-wide dependency locator through a single read-only property.
 */
using ALVITIA.Inf.Native.ServiceLocator;

namespace ALVITIA.Casino.Coordinators
{
    public interface IAppCoordinator
    {
        IDependencyLocator DependencyLocator { get; }
    }
}
