using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using ALVITIA.Betting.Api.SameGameParlay.PrePacks;
using ALVITIA.Betting.Misc;
using ALVITIA.Gaming.BettingWidgets;
using ALVITIA.Gaming.Models.Interfaces;
using ALVITIA.Gaming.Models.PrePacks;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Gaming.ViewModels.PrePack;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.SportingEvents.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Utilities.PrePack
{
    using PrePack = ALVITIA.Betting.Api.SameGameParlay.PrePacks.PrePack;
    using LabelType = ALVITIA.Betting.Models.OutcomeModel.LabelType;
    using SameGameParlayPrePacks = ALVITIA.Betting.Misc.SameGameParlayPrePacks;

    /// <summary>
    /// Maps the pre-packs (ready-made same game parlays) of the pre-pack feed to list rows, as
    /// SameGameParlayPrePackUtil lays them out: each pack is a pre-pack cell listing its selections,
    /// followed by a divider (on iOS the cell sits in an empty header cell); with events, each
    /// event's header comes first and a cell showing all its packs closes them.
    /// </summary>
    public static class PrePackMappers
    {
        public static IEnumerable<IListMember> MapFromPrePack(ISameGameParlayUtil sameGameParlayUtil, IEnumerable<PrePack> prePacks, Event e, OddsType currentOddsType,
            LabelType labelType, string filterName, SameGameParlayPrePacks.PrePackOriginPage pageName)
        {
            foreach (var prePack in prePacks ?? Enumerable.Empty<PrePack>())
            {
                var cell = MapCell(prePack);
                if (Device.RuntimePlatform == Device.iOS)
                {
                    var header = new PrePackEmptyHeaderCellViewModel();
                    header.Add(cell);
                    yield return header;
                }
                else
                {
                    yield return cell;
                    yield return new FullWidthDividerViewModel();
                }
            }
        }

        public static IEnumerable<IListMember> MapPrePacksAndEvents(ISameGameParlayUtil sameGameParlayUtil, IEnumerable<PrePackEvent> prePackEvents, IEnumerable<PrePack> prePacks,
            IList<Event> events, OddsType currentOddsType, LabelType labelType, string filterName, SameGameParlayPrePacks.PrePackOriginPage pageName,
            Func<Event, ICommand> createCommandFromEvent)
        {
            foreach (var prePackEvent in prePackEvents ?? Enumerable.Empty<PrePackEvent>())
            {
                var e = events?.FirstOrDefault(it => it.EventId == prePackEvent.Id);
                var cells = (prePacks ?? Enumerable.Empty<PrePack>())
                    .Where(prePack => prePack.Selections?.FirstOrDefault()?.EventId == prePackEvent.Id).Select(MapCell).ToList();
                if (e == null || cells.Count == 0)
                {
                    continue;
                }

                yield return new PrematchEventBetComponentViewModel(new List<string>(), App.EventViewModelFactory.GetViewModel(e, EventViewMode.Draft, false),
                    new Tuple<string, string>(e.EventGroupId, e.EventGroupName));
                foreach (var cell in cells)
                {
                    yield return cell;
                }
                yield return new PrePackExtendedVersionCellViewModel(cells, createCommandFromEvent?.Invoke(e));
            }
        }

        static PrePackCellViewModel MapCell(PrePack prePack)
        {
            var selections = prePack.Selections ?? new Betting.Api.SameGameParlay.SameGameParlaySelectionModel[0];
            var slips = selections.Select((selection, index) => new SGPPrePackOutcomeModel
            {
                OutcomeLabel = selection.SelectionNameWithLine ?? selection.SelectionName,
                OfferName = selection.MarketName,
                PrePackId = prePack.Id,
                SearchableString = selection.SelectionName,
                IsFirstSelection = index == 0,
                IsLastSelection = index == selections.Length - 1,
            }).ToList<IParlayPrePack>();
            return new PrePackCellViewModel(slips, prePack.Id);
        }
    }
}
