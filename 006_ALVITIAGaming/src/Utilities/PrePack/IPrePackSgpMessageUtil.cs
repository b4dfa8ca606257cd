using ALVITIA.Betting.Api.SameGameParlay.PrePacks;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Native.Api.SportingEvents.Contracts;

namespace ALVITIA.Gaming.Utilities.PrePack
{
    using PrePack = ALVITIA.Betting.Api.SameGameParlay.PrePacks.PrePack;

    /// <summary>
    /// Passes pre-pack stream messages on to the views showing the packs, and tracks pre-pack
    /// errors (PrePackSgpMessageUtil).
    /// </summary>
    public interface IPrePackSgpMessageUtil
    {
        void PrePackChangeInfoReceived(PrePacksResponseChangeData changeData);

        void PrePackLineChangeInfoReceived(PrePack Data);

        void PrePackRemoveReceived(string prePackId);

        PrePackMessageReceivedType PrePackMessageReceived(PrePacksResponse response);

        void TrackPrePackErrorFlow(PrePackErrorFlowEnum prePackError, string originPage, string sportEventId = "",
            string eventGroupId = "", bool containsPreLivePrePacks = false, bool containsLivePrePacks = false, Event e = null);

        PrePackFilter GetCurrentlySelectedTabIfExists(ScrollingTabsViewModel scrollingTabsVm, PrePackFilter[] prePackFilters);
    }
}
