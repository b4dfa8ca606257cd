/*
 * Exposes a single parameterless start hook, OnStart, for implementers.
 */
namespace ALVITIA.Casino.Coordinators
{
    public interface IIntegrationCoordinator
    {
        void OnStart();
    }
}
