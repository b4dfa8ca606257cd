/*
 * Resolves services through Xamarin.Forms DependencyService, always asking for the shared global
 * instance.
 */
using Xamarin.Forms;

namespace ALVITIA.Casino
{
    public class DependencyServiceWrapper: Interfaces.IDependencyService
    {
        public DependencyServiceWrapper()
        {
        }

        public T Get<T>() where T : class => DependencyService.Get<T>(DependencyFetchTarget.GlobalInstance);
    }
}
