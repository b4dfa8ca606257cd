/*
 * Supplies embedded game content as a view, plus launch-failure and dismissal events.
 */
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ALVITIA.Casino.Coordinators
{
    public interface IEmbeddedGameCoordinator : IGameStatusNotifiable
    {
        Task<ContentView> GetEmbeddedGameContentAsync();
    }
}
