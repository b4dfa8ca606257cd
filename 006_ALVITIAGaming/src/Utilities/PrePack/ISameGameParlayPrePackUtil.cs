using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;
using ALVITIA.Betting.Api.SameGameParlay.PrePacks;
using ALVITIA.Betting.Misc;
using ALVITIA.Gaming.BettingWidgets;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Api.SportingEvents.Contracts;

namespace ALVITIA.Gaming.Utilities.PrePack
{
    using LabelType = ALVITIA.Betting.Models.OutcomeModel.LabelType;
    using SameGameParlayPrePacks = ALVITIA.Betting.Misc.SameGameParlayPrePacks;

    /// <summary>
    /// Swaps the pre-packs a list shows for the packs that replace them (SameGameParlayPrePackUtil).
    /// </summary>
    public interface ISameGameParlayPrePackUtil
    {
        void ReplacePrePack(ISameGameParlayUtil sameGameParlayUtil, RangedObservableCollection<IListMember> masterList, PrePacksResponse prePacksResponse,
            IList<Event> events, OddsType currentOddsType, LabelType labelType, string filterName, SameGameParlayPrePacks.PrePackOriginPage pageName);

        void ReplacePrePackWithEvent(ISameGameParlayUtil sameGameParlayUtil, RangedObservableCollection<IListMember> masterList, PrePacksResponse prePacksResponse, IList<Event> events,
            OddsType currentOddsType, LabelType labelType, string filterName, SameGameParlayPrePacks.PrePackOriginPage pageName,
            Func<Event, ICommand> createCommandFromEvent);
    }
}
