/*
 * Swaps pre-pack rows in a bound collection of list members for freshly mapped rows when a
 * pre-pack stream update names the pre-pack each new one replaces. Both public methods scan the
 * master list for pre-pack cells and match each cell's pre-pack id against the replacement ids.
 * For each match they find the event from the new pre-pack's first selection, map the new pre-pack
 * into view models, and queue in-place index writes on the main thread. The second method maps
 * through the event-aware mapper and trims the event cell and extended-version cell that mapper
 * adds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Windows.Input;
using ALVITIA.Betting;
using ALVITIA.Betting.Api.SameGameParlay;
using ALVITIA.Betting.Api.SameGameParlay.PrePacks;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.Misc;
using ALVITIA.Gaming.BettingWidgets;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Gaming.ViewModels.PrePack;
using ALVITIA.Native.Api.Bookie.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Inf.Native.Interfaces;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Utilities.PrePack
{
    using PrePack = ALVITIA.Betting.Api.SameGameParlay.PrePacks.PrePack;
    using LabelType = ALVITIA.Betting.Models.OutcomeModel.LabelType;
    using SameGameParlayPrePacks = ALVITIA.Betting.Misc.SameGameParlayPrePacks;
    public class SameGameParlayPrePackUtil : ISameGameParlayPrePackUtil
    {
        /// <summary>
        /// On iOS each pre-pack sits in a header cell that wraps a pre-pack cell, and the header is
        /// replaced whole. On other platforms pre-pack cells are flat entries, and the mapped
        /// components overwrite a run of entries around the match.
        /// </summary>
        public void ReplacePrePack(ISameGameParlayUtil sameGameParlayUtil, RangedObservableCollection<IListMember> masterList, PrePacksResponse prePacksResponse,
                                   IList<Event> events, OddsType currentOddsType,
                                   LabelType labelType, string filterName, SameGameParlayPrePacks.PrePackOriginPage pageName)
        {
            // A missing or empty list has nothing to replace.
            if (masterList == null || !masterList.Any())
            {
                return;
            }

            // Only added pre-packs that name a replaced id are candidates. A missing part of the
            // response yields an empty list, so no row matches.
            var prePacksToUpdate = prePacksResponse?.Data?.Add?.PrePacks?.Where(prePack => prePack.ReplacedPrePackId != null).ToList() ?? new List<PrePack>();

            try
            {
                for (var i = 0; i < masterList.Count; i++)
                {
                    var viewModel = masterList[i];

                    string masterListItemPrePackId;
                    // The platform check decides both how a row is recognised and how its
                    // replacement is written.
                    if (Device.RuntimePlatform == Device.iOS)
                    {
                        if (!(viewModel is PrePackEmptyHeaderCellViewModel headerCellViewModel))
                        {
                            continue;
                        }

                        // The header's first pre-pack cell supplies the id, and headers without
                        // one are skipped.
                        if (!(headerCellViewModel.FirstOrDefault(it => it is PrePackCellViewModel) is PrePackCellViewModel
                            prePackViewCellViewModel))
                        {
                            continue;
                        }

                        masterListItemPrePackId = prePackViewCellViewModel.PrePackId;
                    }
                    else
                    {
                        if (!(viewModel is PrePackCellViewModel prePackCellViewModel))
                        {
                            continue;
                        }

                        masterListItemPrePackId = prePackCellViewModel.PrePackId;
                    }

                    // A row is replaced only when a replacement names its pre-pack id and the
                    // event of that replacement's first selection is among the supplied events.
                    var prePack = prePacksToUpdate.FirstOrDefault(it => it.ReplacedPrePackId == masterListItemPrePackId);
                    var eventId = GetPrePackEventId(prePack);
                    var item = GetEventById(events, eventId);
                    
                    if (prePack != null && item != null)
                    {
                        var newPrePackComponent = PrePackMappers.MapFromPrePack(sameGameParlayUtil, new[] {prePack}, item, currentOddsType, labelType, filterName, pageName).ToList();
                        
                        if (Device.RuntimePlatform == Device.iOS)
                        {
                            // On iOS only the first mapped component replaces the header row.
                            if (newPrePackComponent.FirstOrDefault() is IListMember newPrePackEmptyHeaderCellViewModel)
                            {
                                // Copies the loop index because the queued callback runs later,
                                // after the shared for-loop variable has moved on.
                                var masterListReplacementIndex = i;
                                Device.BeginInvokeOnMainThread(() =>
                                {
                                    masterList[masterListReplacementIndex] = newPrePackEmptyHeaderCellViewModel;
                                });
                            }
                        } 
                        else
                        {
                            // Replace one by one to avoid change in size in the collection
                            var masterListIndex = i - newPrePackComponent.Count + 2;
                            // Writes run on the main thread after the scan. The run starts at i -
                            // count + 2, so three components at i = 10 overwrite entries 9, 10 and
                            // 11. Indexes below zero or past the end are skipped, and only the
                            // indexer is used, so the collection's size never changes.
                            Device.BeginInvokeOnMainThread(() =>
                            {
                                try
                                {
                                    for (var j = 0; j < newPrePackComponent.Count && (masterListIndex + j) < masterList.Count; j++)
                                    {
                                        if (masterListIndex + j >= 0)
                                        {
                                            masterList[masterListIndex + j] = newPrePackComponent[j];
                                        }
                                    }
                                }
                                catch
                                {
                                }
                            });
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Errors during the scan or mapping go to the console; writes already queued on
                // the main thread still run.
                Console.WriteLine($"SameGameParlayPrePackUtil.ReplacePrePack: {e}");
            }
        }

        public void ReplacePrePackWithEvent(ISameGameParlayUtil sameGameParlayUtil, RangedObservableCollection<IListMember> masterList, PrePacksResponse prePacksResponse, IList<Event> events, 
                                            OddsType currentOddsType, LabelType labelType, string filterName, SameGameParlayPrePacks.PrePackOriginPage pageName, 
                                            Func<Event, ICommand> createCommandFromEvent)
        {
            if (masterList == null || !masterList.Any())
            {
                return;
            }
            
            var prePacksToUpdate = prePacksResponse?.Data?.Add?.PrePacks?.Where(prePack => prePack.ReplacedPrePackId != null).ToList() ?? new List<PrePack>();

            try
            {
                for (var i = 0; i < masterList.Count; i++)
                {
                    var viewModel = masterList[i];
                    
                    if (!(viewModel is PrePackCellViewModel prePackCellViewModel))
                    {
                        continue;
                    }

                    var prePack = prePacksToUpdate.FirstOrDefault(it => it.ReplacedPrePackId == prePackCellViewModel.PrePackId);
                    var eventId = GetPrePackEventId(prePack);
                    var item = GetEventById(events, eventId);
                    
                    if (prePack != null && item != null)
                    {
                        // Pairs the new pre-pack with a single event entry so the event-aware
                        // mapper builds that pre-pack's cells, and passes createCommandFromEvent
                        // through to it.
                        var updatedViewModel = PrePackMappers.MapPrePacksAndEvents(
                            sameGameParlayUtil,
                            new[] { new PrePackEvent { Id = eventId } },
                            new[] { prePack },
                            events,
                            currentOddsType,
                            labelType,
                            filterName,
                            pageName,
                            createCommandFromEvent).ToList();
                        
                        // remove the leading event component and the trailing extended version cell
                        if (updatedViewModel[0] is PrematchEventBetComponentViewModel) updatedViewModel.RemoveAt(0);
                        if (updatedViewModel[updatedViewModel.Count - 1] is PrePackExtendedVersionCellViewModel) updatedViewModel.RemoveAt(updatedViewModel.Count - 1);
                        
                        // Replace one by one to avoid change in size in the collection
                        var masterListIndex = i - updatedViewModel.Count + 1;
                        // Here the run ends on the matched cell: the start is i - count + 1, so
                        // three cells at i = 10 overwrite entries 8, 9 and 10, clipped to the list
                        // bounds as in ReplacePrePack.
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            try
                            {
                                for (var j = 0; j < updatedViewModel.Count && (masterListIndex + j) < masterList.Count; j++)
                                {
                                    if (masterListIndex + j >= 0)
                                    {
                                        masterList[masterListIndex + j] = updatedViewModel[j];
                                    }
                                }
                            }
                            catch
                            {
                            }
                        });
                        
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine($"SameGameParlayPrePackUtil.ReplacePrePackWithEvent: {e}");
            }
        }

        /// <summary>
        /// A pre-pack's event is taken from its first selection; the result is null when there is
        /// no pre-pack or no selection.
        /// </summary>
        private string GetPrePackEventId(PrePack prePack)
        {
            if (prePack == null)
            {
                return null;
            }
            
            return prePack.Selections?.FirstOrDefault()?.EventId;
        }

        /// <summary>
        /// Returns the first event with the given id, or null when there are no events or none
        /// match.
        /// </summary>
        private Event GetEventById(IEnumerable<Event> events, string eventId)
        {
            if (events == null)
            {
                return null;
            }
            
            return events.FirstOrDefault(e => e.EventId == eventId);
        }
    }
}
