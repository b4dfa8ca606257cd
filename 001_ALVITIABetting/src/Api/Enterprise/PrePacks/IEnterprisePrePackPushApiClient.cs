/*
 * SSE client whose Start overload subscribes to pre-packs for an id of the given PrePackId kind.
 * It reports through the supplied handler.
 */
using System;
using ALVITIA.Betting.Api.SameGameParlay.PrePacks;

namespace ALVITIA.Betting.Api.Enterprise.PrePacks
{
    public interface IEnterprisePrePackPushApiClient : IBaseEnterpriseSSEClient
    {
        void Start(string id,
            EventHandler<PrePacksResponse> prePackInfoReceived,
            PrePackId prePackIdEnum,
            PrePackInGameStateEnum inGameState,
            PrePackFilter filter = null);
    }
}
