using ALVITIA.Inf.Native.ServiceLocator;
using ALVITIA.Native.Repositories;
using ALVITIA.SportingEvents.Api.TeamLogos;
using ALVITIA.SportingEvents.Repositories;

namespace ALVITIA.SportingEvents
{
    /// <summary>
    /// Entry point of the sporting events part: the app hands in its dependency locator, and
    /// Register adds this part's services to it.
    /// </summary>
    public class SportingEventsApp
    {
        public static SportingEventsApp Instance { get; private set; }
        public IDependencyLocator DependencyLocator;

        public static SportingEventsApp InitializeInstance(IDependencyLocator dependencyLocator)
        {
            Instance = new SportingEventsApp();
            Instance.DependencyLocator = dependencyLocator;

            return Instance;
        }

        public static void Register(IDependencyLocator dependencyLocator)
        {
            dependencyLocator.RegisterSingle<ITeamLogosApiClient, TeamLogosApiClient>();
            dependencyLocator.RegisterSingle<ITeamLogosRepository, TeamLogosRepository>();
        }
    }
}
