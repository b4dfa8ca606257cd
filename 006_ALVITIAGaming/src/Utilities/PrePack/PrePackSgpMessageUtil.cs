/*
 * Classifies incoming pre-pack stream responses and turns their add, change and remove parts into
 * messaging-center messages. Each message key is the message kind plus a pre-pack id, so only
 * listeners for that pre-pack receive it. PrePackMessageReceived is the entry point. For updates
 * it dispatches removals, then changes, then checks the added pre-packs. When the in-house tab
 * replacement feature is on, it also sends replacement messages for added pre-packs that name a
 * replaced id. The class also reports pre-pack error flows as tracking events and maps the
 * selected scrolling tab to a pre-pack filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Betting;
using ALVITIA.Betting.Api.SameGameParlay.PrePacks;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Misc.SameGameParlayPrePacks;
using ALVITIA.Gaming.BettingWidgets;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Utilities;

namespace ALVITIA.Gaming.Utilities.PrePack
{
    using PrePack = ALVITIA.Betting.Api.SameGameParlay.PrePacks.PrePack;
    public class PrePackSgpMessageUtil : IPrePackSgpMessageUtil
    {
        private readonly IGamingXamarinTracker _xamarinTracker;
        private readonly IAppStorage _appStorage;
        
        public PrePackSgpMessageUtil(IGamingXamarinTracker xamarinTracker, IAppStorage appStorage)
        {
            _xamarinTracker = xamarinTracker;
            _appStorage = appStorage;
        }
        
        /// <summary>
        /// Appends the change's id to the message key so only listeners for that pre-pack receive
        /// it.
        /// </summary>
        public void PrePackChangeInfoReceived(PrePacksResponseChangeData changeData)
        {
            SafeMessagingCenter.Send(this, DKGamingMessagingCenterKeys.PrePackChangeInfoReceived.ToString() + changeData.Id, changeData);
        }

        /// <summary>
        /// Keyed by the id of the pre-pack being replaced, so the row currently showing the old
        /// pre-pack receives the new pre-pack as the payload.
        /// </summary>
        public void PrePackLineChangeInfoReceived(PrePack Data){
            SafeMessagingCenter.Send(this, DKGamingMessagingCenterKeys.PrePackLineChangeInfoReceived.ToString() + Data.ReplacedPrePackId, Data);
        }

        /// <summary>
        /// Sends a message with no payload, keyed by the removed pre-pack id.
        /// </summary>
        public void PrePackRemoveReceived(string prePackId){
            SafeMessagingCenter.Send(this, DKGamingMessagingCenterKeys.PrePackRemove.ToString() + prePackId);
        }

        /// <summary>
        /// Decides what a response means for the caller and dispatches any change, remove and
        /// replacement messages along the way. Any event other than a snapshot, and any update
        /// without added pre-packs, ends as UpdateExistingPrePacksOnly.
        /// </summary>
        public PrePackMessageReceivedType PrePackMessageReceived(PrePacksResponse response)
        {
            if (response.Event == PrePackResponseEventEnum.SNAPSHOT){
                // A snapshot carrying filters is a first load; a snapshot without filters counts
                // as a filter change.
                if (response.Data.Add.Filters.AnyAndNotNull()){
                    return PrePackMessageReceivedType.InitialLoad;
                }

                return PrePackMessageReceivedType.FilterChanged;
            }

            if (response.Event == PrePackResponseEventEnum.UPDATE){
                // Removals and changes are dispatched before the added pre-packs are examined.
                if (response.Data.Change.AnyAndNotNull() || response.Data.Remove.AnyAndNotNull()){
                    UpdateExistingPrePacks(response);
                }

                if (response.Data.Add.PrePacks.AnyAndNotNull()){
                    // With the replacement feature off, all added pre-packs are reported as new
                    // and no replacement messages are sent.
                    if (FeatureManager.IsSameGameParlayInHousePrePackTabReplacement_Enabled())
                    {
                        return ReplaceExistingPrePacksAndCheckForNewPrePacks(response);
                    }

                    return PrePackMessageReceivedType.NewPrePacksAdded;
                }
            }

            return PrePackMessageReceivedType.UpdateExistingPrePacksOnly;
        }

        /// <summary>
        /// Sends a line-change message for each added pre-pack that names a replaced id and counts
        /// the rest as new. Example: one replacement plus one plain addition yields
        /// NewPrePacksAddedAndPrePacksReplaced, and only replacements yield PrePacksReplaced. An
        /// empty list would also yield PrePacksReplaced, though the caller only gets here when
        /// pre-packs were added.
        /// </summary>
        protected internal PrePackMessageReceivedType ReplaceExistingPrePacksAndCheckForNewPrePacks(PrePacksResponse response)
        {
            var isPrePackAdded = false;
            var isPrePackReplaced = false;
            foreach (var prePackResponse in response.Data.Add.PrePacks)
            {
                if (prePackResponse.ReplacedPrePackId.AnyAndNotNull())
                {
                    PrePackLineChangeInfoReceived(prePackResponse);
                    isPrePackReplaced = true;
                }
                else
                {
                    isPrePackAdded = true;
                }
            }

            if (isPrePackReplaced && isPrePackAdded)
            {
                return PrePackMessageReceivedType.NewPrePacksAddedAndPrePacksReplaced;
            }

            if (!isPrePackAdded)
            {
                return PrePackMessageReceivedType.PrePacksReplaced;
            }
            
            return PrePackMessageReceivedType.NewPrePacksAdded;
        }
        
        /// <summary>
        /// Builds an SGPError tracking event. The event and event-group ids are included only when
        /// non-empty. Any exception while building or sending is written to the console instead of
        /// reaching the caller.
        /// </summary>
        public void TrackPrePackErrorFlow(PrePackErrorFlowEnum prePackError, string originPage, string sportEventId = "",
                                          string eventGroupId = "", bool containsPreLivePrePacks = false,
                                          bool containsLivePrePacks = false, Event e = null)
        {
            try
            {
                var prePackEventErrorDictionary = new Dictionary<string, object> {
                    { "StatusCode", "PrePacksErrorFlow" },
                    { "Description", prePackError.ToString() },
                    { "Page", originPage },
                };

                if (!string.IsNullOrEmpty(sportEventId)) prePackEventErrorDictionary.Add("SportEventId", sportEventId);
                if (!string.IsNullOrEmpty(eventGroupId)) prePackEventErrorDictionary.Add("EventGroupId", eventGroupId);
                
                prePackEventErrorDictionary.Add("ContainsPreLivePrePacks", containsPreLivePrePacks);
                prePackEventErrorDictionary.Add("ContainsLivePrePacks", containsLivePrePacks);
                // The value is "True" or "False", or "EventInfoUnavailable" when no event was
                // passed.
                prePackEventErrorDictionary.Add("AreDynamicOddsEnabled", GetDynamicOddsEnabledString(e));

                _xamarinTracker.TrackEvent("SGPError", prePackEventErrorDictionary);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
        }

        private string GetDynamicOddsEnabledString(Event e)
        {
            if (e != null)
            {
                return IsDynamicOddsAvailableForEvent(e).ToString();
            }
            
            return "EventInfoUnavailable";
        }
        
        /// <summary>
        /// True only when the feature helper enables dynamic odds and the event's tags include the
        /// SgpEnabled tag name.
        /// </summary>
        private bool IsDynamicOddsAvailableForEvent(Event e)
        {
            if (BettingApp.Instance.FeatureManagerHelper.IsDynamicOddsEnabled())
            {
                return e?.Tags?.Contains(EventTags.SgpEnabled.ToString()) == true;
            }

            return false;
        }
        
        /// <summary>
        /// Removals are sent before changes, and a null list on either side is skipped.
        /// </summary>
        private void UpdateExistingPrePacks(PrePacksResponse response){
            //Process removed pre-packs
            if (response.Data.Remove != null)
            foreach (var removedPrePackId in response.Data.Remove){
                PrePackRemoveReceived(removedPrePackId);
            }

            //Process changed pre-packs
            if (response.Data.Change != null)
            foreach (var changeData in response.Data.Change){
                PrePackChangeInfoReceived(changeData);
            }
        }
        
        /// <summary>
        /// Treats the selected tab id as an index into the filters. With no tabs view model the
        /// first filter is chosen, and with no filters the result is null. Example: a selected tab
        /// id of "2" returns prePackFilters[2].
        /// </summary>
        public PrePackFilter GetCurrentlySelectedTabIfExists(Gaming.ViewModels.ScrollingTabsViewModel scrollingTabsVm,
                                                             PrePackFilter[] prePackFilters)
        {
            var index = 0;
            if (scrollingTabsVm != null)
            {
                index = int.Parse(scrollingTabsVm.SelectedTabId);
            }

            PrePackFilter currentlySelectedPrePackFilter = null;
            if (prePackFilters.AnyAndNotNull())
            {
                currentlySelectedPrePackFilter = prePackFilters[index]; // preselect according to current selected tab
            }

            return currentlySelectedPrePackFilter;
        }
    }
}
