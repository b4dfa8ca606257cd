/*
 * Contract for building the Xamarin.Forms page that shows one route type.
 */
using Xamarin.Forms;

namespace ALVITIA.Gaming.Routing
{
    public interface IRouteFactory<T> where T : IRoute
    {
        Page BuildPage(T route);
    }
}
