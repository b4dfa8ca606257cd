/*
 * Forwards requests to show the free credit hub to the lobby coordinator, which the constructor
 * requires to be non-null.
 */
using System;
using System.Threading.Tasks;

namespace ALVITIA.Casino.Coordinators
{
    public class FreeCreditCoordinator : IFreeCreditCoordinator
    {
        readonly ILobbyCoordinator _lobbyCoordinator;

        public FreeCreditCoordinator(ILobbyCoordinator lobbyCoordinator)
        {
            _lobbyCoordinator = lobbyCoordinator ?? throw new ArgumentNullException(nameof(lobbyCoordinator));
        }

        public Task ShowFreeCreditHubAsync()
        {
            return _lobbyCoordinator.ShowFreeCreditHubAsync();
        }
    }
}
