/*
 * Resolves a service by type; T must be a reference type.
 */
namespace ALVITIA.Casino.Interfaces
{
    public interface IDependencyService
    {
        T Get<T>() where T : class;
    }
}
