/*
 * Declares how raw real-time update payloads, and parsed offers and events, reach a data
 * controller, with each change tagged by an UpdateType.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Gaming.RealTimeUpdates;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;

namespace ALVITIA.Native.Interfaces
{
    /// <summary>
    /// Members number from 0, so Add is the default and an unset UpdateType reads as Add.
    /// </summary>
    public enum UpdateType
    {
        Add,
        Change,
        Remove
    }

    public interface IRealTimeUpdatesDataController
    {
        Task ProcessUpdate(string data, AbstractUpdateChannelConfiguration updateChannelConfig);
        void UpdateOffers(List<Offer> offers, UpdateType updateType, AbstractUpdateChannelConfiguration channelConfiguration);
        void UpdateEvents(List<ALVITIA.Native.Api.SportingEvents.Contracts.Event> events, UpdateType updateType);
        void DisableEvents(HashSet<string> eventIdsToDisable);
    }
}
