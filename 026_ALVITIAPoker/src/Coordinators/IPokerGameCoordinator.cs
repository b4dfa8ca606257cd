/*
 * Contract for launching the poker game client or a hand history view from a deeplink, building
 * the client launch URI from a base URI and game model, and holding busy and web view visibility
 * state.
 */
using System;
using System.Threading.Tasks;
using ALVITIA.Poker.Models;
using ALVITIA.Poker.Tracking;

namespace ALVITIA.Poker.Coordinators
{
    public interface IPokerGameCoordinator
    {
        bool IsBusy { get; set; }

        bool IsPokerGameWebViewVisible { get; set; }

        Task LaunchPokerGameClientAsync(PokerGameModel model, PokerLobbyAction action);

        Task LaunchPokerGameHandHistoryViewAsync(string deeplink, string gameVariant, PokerLobbyAction action);

        Uri ConstructPokerClientLaunchUri(Uri baseUri, PokerGameModel model);
    }
}
