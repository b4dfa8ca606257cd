/*
 * Data contract describing a same-game parlay to add to the bet slip: its selections, event
 * identifiers, live and bet-builder flags, an optional pre-pack and the page it came from. The
 * parameterized constructor copies each argument into a property and also builds TrackingData,
 * which marks the slip as SGP and reuses the event id as the page id. TrackingData and OriginPage
 * have no DataMember attribute, so data contract serialization skips them and a
 * serialize-deserialize round trip loses them.
 */
using ALVITIA.Betting.Misc;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ALVITIA.Betting.Misc.SameGameParlayPrePacks;
using ALVITIA.Betting.Models;

namespace ALVITIA.Betting.Api.SameGameParlay
{
    [DataContract]
    public class SameGameParlayAddToBetSlipModel
    {
        /// <summary>
        /// Leaves every property at its default, so TrackingData is null until assigned.
        /// </summary>
        public SameGameParlayAddToBetSlipModel()
        {
        }

        /// <summary>
        /// Defaults: eventId is the string "0", providerEventId is empty, and the other optional
        /// arguments are null.
        /// </summary>
        public SameGameParlayAddToBetSlipModel(
            List<SameGameParlaySelectionModel> selections,
            bool isInHouseSgp,
            bool isLiveEvent,
            bool isBetBuilderAvailable,
            string providerEventId = "",
            string eventId = "0",
            DateTime? startDate = default,
            string eventGroupId = null,
            string displayGroupId = null,
            string widgetKey = null,
            string zoneKey = null,
            SameGameParlayPrePackInfo prePackInfo = null,
            string originPage = null,
            BetButtonHostPage? hostPage = default)
        {
            // TrackingData is built once from the arguments, so later changes to EventId or
            // IsLiveEvent do not update it. PrePackId is null when no pre-pack is given.
            TrackingData = new AdditionalBetslipTrackingData
            {
                IsSGP = true,
                PageId = eventId,
                WidgetKey = widgetKey,
                ZoneKey = zoneKey,
                IsLive = isLiveEvent,
                PrePackId = prePackInfo?.PrePackId
            };
            Selections = selections;
            IsInHouseSgp = isInHouseSgp;
            IsLiveEvent = isLiveEvent;
            IsBetBuilderAvailable = isBetBuilderAvailable;
            ProviderEventId = providerEventId;
            EventId = eventId;
            StartDate = startDate;
            EventGroupId = eventGroupId;
            DisplayGroupId = displayGroupId;
            PrePackInfo = prePackInfo;
            OriginPage = originPage;
            HostPage = hostPage;
        }

        [DataMember(Name = "selections")]
        public List<SameGameParlaySelectionModel> Selections { get; set; }

        /// <summary>
        /// These members carry no Name, so their property names are used, and IsRequired = false
        /// lets them be absent on deserialization.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string ProviderEventId { get; set; }

        [DataMember(IsRequired = false)]
        public string EventId { get; set; }

        [DataMember(IsRequired = false)]
        public string EventGroupId { get; set; }

        [DataMember(IsRequired = false)]
        public string DisplayGroupId { get; set; }

        [DataMember(IsRequired = false)]
        public DateTime? StartDate { get; set; }

        [DataMember(Name = "isInHouseSgp")]
        public bool IsInHouseSgp { get; set; }

        [DataMember(Name = "isLiveEvent")]
        public bool IsLiveEvent { get; set; }

        /// <summary>
        /// The member name here is the PascalCase property name, unlike the camel-case names used
        /// for the other named members.
        /// </summary>
        [DataMember(Name = nameof(IsBetBuilderAvailable))]
        public bool IsBetBuilderAvailable { get; set; }

        [DataMember(Name = "prePackInfo")]
        public SameGameParlayPrePackInfo PrePackInfo { get; set; }

        public AdditionalBetslipTrackingData TrackingData { get; set; }

        public string OriginPage { get; set; }

        [DataMember(IsRequired = false)]
        public BetButtonHostPage? HostPage { get; set; }
    }
}
